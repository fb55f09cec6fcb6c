using System;

using Android.Runtime;

namespace Com.Velribex.Android.Sdk.Model.Items {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.model.items']/interface[@name='Updatable']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IUpdatable : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.model.items']/interface[@name='Updatable']/method[@name='canBeCastTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.model.items']/interface[@name='Updatable']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
	}
}


namespace Com.Velribex.Android.Sdk.Store {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.store']/interface[@name='BaseStorage']"
	[Register ("com/velribex/android/sdk/store/BaseStorage", "", "Com.Velribex.Android.Sdk.Store.IBaseStorageInvoker")]
	public interface IBaseStorage : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.store']/interface[@name='BaseStorage']/method[@name='delete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("delete", "()V", "GetDeleteHandler:Com.Velribex.Android.Sdk.Store.IBaseStorageInvoker, Syravo.Api")]
		void Delete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.store']/interface[@name='BaseStorage']/method[@name='disable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disable", "()V", "GetDisableHandler:Com.Velribex.Android.Sdk.Store.IBaseStorageInvoker, Syravo.Api")]
		void Disable ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.store']/interface[@name='MachineIdStorage']"
	[Register ("com/velribex/android/sdk/store/MachineIdStorage", "", "Com.Velribex.Android.Sdk.Store.IMachineIdStorageInvoker")]
	public interface IMachineIdStorage : global::Com.Velribex.Android.Sdk.Store.IBaseStorage {

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.store']/interface[@name='MachineIdStorage']/method[@name='getMachineId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.store']/interface[@name='MachineIdStorage']/method[@name='setMachineId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		string MachineId {
			// The getter and setter bind to separate Java methods, getMachineId and setMachineId,
			// so each accessor carries its own Register attribute with its own JNI signature and
			// connector. Moving the attribute to the property would leave one accessor with no
			// Java method to call.
			[global::Android.Runtime.Register ("getMachineId", "()Ljava/lang/String;", "GetGetMachineIdHandler:Com.Velribex.Android.Sdk.Store.IMachineIdStorageInvoker, Syravo.Api")]
			get;
			// The JNI signature "(Ljava/lang/String;)V" must match the Java setter exactly, one
			// String parameter and a void return, or method lookup fails at runtime. The connector
			// names a handler on IMachineIdStorageInvoker in the Syravo.Api assembly, and that
			// handler must exist under that name.
			[global::Android.Runtime.Register ("setMachineId", "(Ljava/lang/String;)V", "GetSetMachineId_Ljava_lang_String_Handler:Com.Velribex.Android.Sdk.Store.IMachineIdStorageInvoker, Syravo.Api")]
			set;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.store']/interface[@name='VisitorInfoStorage']"
	[Register ("com/velribex/android/sdk/store/VisitorInfoStorage", "", "Com.Velribex.Android.Sdk.Store.IVisitorInfoStorageInvoker")]
	public interface IVisitorInfoStorage : global::Com.Velribex.Android.Sdk.Store.IBaseStorage {

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.store']/interface[@name='VisitorInfoStorage']/method[@name='getVisitorInfo' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.store']/interface[@name='VisitorInfoStorage']/method[@name='setVisitorInfo' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.model.VisitorInfo']]"
		global::Com.Velribex.Android.Sdk.Model.VisitorInfo VisitorInfo {
			// The return type is written as the JNI class descriptor of VisitorInfo, so the Java
			// class and its package path must match exactly. Renaming the managed VisitorInfo type
			// does not change this string, but moving the Java class does.
			[global::Android.Runtime.Register ("getVisitorInfo", "()Lcom/velribex/android/sdk/model/VisitorInfo;", "GetGetVisitorInfoHandler:Com.Velribex.Android.Sdk.Store.IVisitorInfoStorageInvoker, Syravo.Api")]
			get;
			// The connector string encodes the parameter type in its handler name, with slashes
			// replaced by underscores. Changing the parameter type requires changing the
			// descriptor, the handler name and the invoker together.
			[global::Android.Runtime.Register ("setVisitorInfo", "(Lcom/velribex/android/sdk/model/VisitorInfo;)V", "GetSetVisitorInfo_Lcom_velribex_android_sdk_model_VisitorInfo_Handler:Com.Velribex.Android.Sdk.Store.IVisitorInfoStorageInvoker, Syravo.Api")]
			set;
		}
	}
}


namespace Com.Velribex.Android.Sdk.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.util']/interface[@name='CircularQueue']"
	[Register ("com/velribex/android/sdk/util/CircularQueue", "", "Com.Velribex.Android.Sdk.Util.ICircularQueueInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"E"})]
	public interface ICircularQueue : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.util']/interface[@name='CircularQueue']/method[@name='isEmpty' and count(parameter)=0]"
		bool IsEmpty {
			// IsEmpty is exposed as a read-only property because the Java interface has only the
			// isEmpty method and no setter. The "()Z" signature is a no-argument method returning
			// a Java boolean, which maps to a C# bool.
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler:Com.Velribex.Android.Sdk.Util.ICircularQueueInvoker, Syravo.Api")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.util']/interface[@name='CircularQueue']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[global::Android.Runtime.Register ("addAll", "(Ljava/util/Collection;)V", "GetAddAll_Ljava_util_Collection_Handler:Com.Velribex.Android.Sdk.Util.ICircularQueueInvoker, Syravo.Api")]
		void AddAll (global::System.Collections.ICollection p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.util']/interface[@name='CircularQueue']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:Com.Velribex.Android.Sdk.Util.ICircularQueueInvoker, Syravo.Api")]
		void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.util']/interface[@name='CircularQueue']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("contains", "(Ljava/lang/Object;)Z", "GetContains_Ljava_lang_Object_Handler:Com.Velribex.Android.Sdk.Util.ICircularQueueInvoker, Syravo.Api")]
		bool Contains (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.util']/interface[@name='CircularQueue']/method[@name='offer' and count(parameter)=1 and parameter[1][@type='E']]"
		[global::Android.Runtime.Register ("offer", "(Ljava/lang/Object;)V", "GetOffer_Ljava_lang_Object_Handler:Com.Velribex.Android.Sdk.Util.ICircularQueueInvoker, Syravo.Api")]
		void Offer (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.util']/interface[@name='CircularQueue']/method[@name='poll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("poll", "()Ljava/lang/Object;", "GetPollHandler:Com.Velribex.Android.Sdk.Util.ICircularQueueInvoker, Syravo.Api")]
		global::Java.Lang.Object Poll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.util']/interface[@name='CircularQueue']/method[@name='size' and count(parameter)=0]"
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler:Com.Velribex.Android.Sdk.Util.ICircularQueueInvoker, Syravo.Api")]
		int Size ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.util']/interface[@name='CircularQueue']/method[@name='toArray' and count(parameter)=1 and parameter[1][@type='E[]']]"
		[global::Android.Runtime.Register ("toArray", "([Ljava/lang/Object;)[Ljava/lang/Object;", "GetToArray_arrayLjava_lang_Object_Handler:Com.Velribex.Android.Sdk.Util.ICircularQueueInvoker, Syravo.Api")]
		global::Java.Lang.Object[] ToArray (global::Java.Lang.Object[] p0);
	}
}
