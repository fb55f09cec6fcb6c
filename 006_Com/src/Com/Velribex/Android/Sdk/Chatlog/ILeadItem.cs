/*
 * Binds a Java interface that has one boolean property. Its getter maps to isLeadItem and its
 * setter to setLeadItem, and the Register strings route Java calls to handlers on
 * ILeadItemInvoker.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Chatlog
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.chatlog']/interface[@name='LeadItem']"
    [Register("com/velribex/android/sdk/chatlog/LeadItem", "", "Com.Velribex.Android.Sdk.Chatlog.ILeadItemInvoker")]
    public interface ILeadItem : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.chatlog']/interface[@name='LeadItem']/method[@name='isLeadItem' and count(parameter)=0]"
        bool LeadItem {
            [Register ("isLeadItem", "()Z", "GetIsLeadItemHandler:Com.Velribex.Android.Sdk.Chatlog.ILeadItemInvoker, ZentaVan")]
            get;
            // The "(Z)V" signature describes the Java setter: a single boolean parameter and a
            // void return.
            [Register ("setLeadItem", "(Z)V", "GetSetLeadItem_ZHandler:Com.Velribex.Android.Sdk.Chatlog.ILeadItemInvoker, ZentaVan")]
            set;
        }
    }
}
