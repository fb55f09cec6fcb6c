namespace Com.Velribex.Android.Sdk.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='IObservableTrigger']"
	public partial interface IObservableTrigger : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='IObservableTrigger']/method[@name='trigger' and count(parameter)=0]"
	}
}
