using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Api
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='ChatConfig']"
    [Register("com/velribex/android/sdk/api/ChatConfig", "", "Com.Velribex.Android.Sdk.Api.IChatConfigInvoker")]
    public interface IChatConfig : global::Com.Velribex.Android.Sdk.Api.IChatApiConfig
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='ChatConfig']/method[@name='getEmailTranscript' and count(parameter)=0]"
        global::Com.Velribex.Android.Sdk.Prechat.EmailTranscript EmailTranscript {
            // The handler string names the invoker type and the ZentaVan assembly that Java calls
            // resolve to; renaming either breaks the binding at run time.
            [Register ("getEmailTranscript", "()Lcom/velribex/android/sdk/prechat/EmailTranscript;", "GetGetEmailTranscriptHandler:Com.Velribex.Android.Sdk.Api.IChatConfigInvoker, ZentaVan")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='ChatConfig']/method[@name='isFileSendingEnabled' and count(parameter)=0]"
        bool IsFileSendingEnabled {
            // Maps the Java boolean getter isFileSendingEnabled to a read-only property.
            [Register ("isFileSendingEnabled", "()Z", "GetIsFileSendingEnabledHandler:Com.Velribex.Android.Sdk.Api.IChatConfigInvoker, ZentaVan")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.api']/interface[@name='ChatConfig']/method[@name='getPreChatForm' and count(parameter)=0]"
        global::Com.Velribex.Android.Sdk.Prechat.PreChatForm PreChatForm {
            // The returned form can be passed to VelribexPreChatFragment.NewInstance.
            [Register ("getPreChatForm", "()Lcom/velribex/android/sdk/prechat/PreChatForm;", "GetGetPreChatFormHandler:Com.Velribex.Android.Sdk.Api.IChatConfigInvoker, ZentaVan")]
            get;
        }
    }
}
