namespace Com.Velribex.Android.Sdk.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='IObservableTrigger']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/api/IObservableTrigger", "", "Com.Velribex.Android.Sdk.Api.IObservableTriggerInvoker")]
	public partial interface IObservableTrigger : global::Java.Interop.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='IObservableTrigger']/method[@name='trigger' and count(parameter)=0]"
		[global::Android.Runtime.Register ("trigger", "()V", "GetTriggerHandler:Com.Velribex.Android.Sdk.Api.IObservableTriggerInvoker, Syravo.Api, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void Trigger ();
	}
}
