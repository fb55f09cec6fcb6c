/*
 * Lets C# code use a Java data-source interface, and lets a C# class implement it. The interface
 * has nine read-only model properties, nine pairs of add and delete observer methods, and the
 * clear and deleteObservers calls. IDataSourceInvoker wraps a Java object that implements the
 * interface. Its constructor checks the object's type and keeps a global reference to its runtime
 * class; each member looks up its JNI method ID on first use, makes the call and wraps whatever
 * Java returns. The static n_ methods carry calls the other way: each Register attribute names a
 * handler that returns a cached delegate, and that delegate finds the managed object and runs its
 * member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Data
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']"
	[Register ("com/velribex/android/sdk/data/DataSource", "", "Com.Velribex.Android.Sdk.Data.IDataSourceInvoker")]
	public partial interface IDataSource : IJavaObject {
		/// <summary>
		/// Read through Java getAccount; a Java object that implements this interface answers
		/// directly, and a managed class that implements it is reached from Java through
		/// GetGetAccountHandler.
		/// </summary>
		global::Com.Velribex.Android.Sdk.Model.Account Account {
			// The three strings are the Java method name, its JNI signature, and a connector of
			// the form "handler method:type, assembly". The runtime uses the connector to find the
			// delegate it registers when Java calls a managed implementation, so renaming the
			// handler or invoker without updating this string breaks that path.
			[Register ("getAccount", "()Lcom/velribex/android/sdk/model/Account;", "GetGetAccountHandler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
			get;
		}

		/// <summary>
		/// Comes back as a raw Java LinkedHashMap with no C# key or value types, so callers must
		/// cast the entries themselves. Iteration follows Java's LinkedHashMap order.
		/// </summary>
		global::Java.Util.LinkedHashMap Agents {
			[Register ("getAgents", "()Ljava/util/LinkedHashMap;", "GetGetAgentsHandler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
			get;
		}

		/// <summary>
		/// Like Agents, this is an untyped Java LinkedHashMap rather than a converted dictionary;
		/// entries keep the order that LinkedHashMap gives them.
		/// </summary>
		global::Java.Util.LinkedHashMap ChatLog {
			[Register ("getChatLog", "()Ljava/util/LinkedHashMap;", "GetGetChatLogHandler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
			get;
		}

		/// <summary>
		/// Read through Java getChattingStatus and wrapped as the ChattingStatus model type.
		/// </summary>
		global::Com.Velribex.Android.Sdk.Model.ChattingStatus ChattingStatus {
			[Register ("getChattingStatus", "()Lcom/velribex/android/sdk/model/ChattingStatus;", "GetGetChattingStatusHandler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
			get;
		}

		/// <summary>
		/// Read through Java getConnection and wrapped as the Connection model type.
		/// </summary>
		global::Com.Velribex.Android.Sdk.Model.Connection Connection {
			[Register ("getConnection", "()Lcom/velribex/android/sdk/model/Connection;", "GetGetConnectionHandler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
			get;
		}

		/// <summary>
		/// Unlike Agents and ChatLog, this one is typed: the Java signature returns java.util.Map,
		/// and the invoker presents it as a string-keyed dictionary of Department through
		/// JavaDictionary.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, global::Com.Velribex.Android.Sdk.Model.Department> Departments {
			[Register ("getDepartments", "()Ljava/util/Map;", "GetGetDepartmentsHandler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
			get;
		}

		/// <summary>
		/// Read through Java getFileSending and wrapped as the FileSending model type.
		/// </summary>
		global::Com.Velribex.Android.Sdk.Model.FileSending FileSending {
			[Register ("getFileSending", "()Lcom/velribex/android/sdk/model/FileSending;", "GetGetFileSendingHandler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
			get;
		}

		/// <summary>
		/// Read through Java getForms and wrapped as the Forms model type.
		/// </summary>
		global::Com.Velribex.Android.Sdk.Model.Forms Forms {
			[Register ("getForms", "()Lcom/velribex/android/sdk/model/Forms;", "GetGetFormsHandler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
			get;
		}

		/// <summary>
		/// Read through Java getProfile and wrapped as the Profile model type.
		/// </summary>
		global::Com.Velribex.Android.Sdk.Model.Profile Profile {
			[Register ("getProfile", "()Lcom/velribex/android/sdk/model/Profile;", "GetGetProfileHandler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
			get;
		}

		/// <summary>
		/// Each of the nine add methods takes one observer of its own class and returns the Java
		/// result as IObservableTrigger. The matching delete method takes the same observer type.
		/// </summary>
		[Register ("addAccountObserver", "(Lcom/velribex/android/sdk/data/observers/AccountObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddAccountObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver p0);

		/// <summary>
		/// Takes an AgentsObserver; pairs with DeleteAgentsObserver, which takes the same type.
		/// </summary>
		[Register ("addAgentsObserver", "(Lcom/velribex/android/sdk/data/observers/AgentsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddAgentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver p0);

		/// <summary>
		/// Takes a ChatLogObserver; pairs with DeleteChatLogObserver.
		/// </summary>
		[Register ("addChatLogObserver", "(Lcom/velribex/android/sdk/data/observers/ChatLogObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddChatLogObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver p0);

		/// <summary>
		/// Takes a ChattingStatusObserver; pairs with DeleteChattingStatusObserver.
		/// </summary>
		[Register ("addChattingStatusObserver", "(Lcom/velribex/android/sdk/data/observers/ChattingStatusObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddChattingStatusObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver p0);

		/// <summary>
		/// Takes a ConnectionObserver; pairs with DeleteConnectionObserver.
		/// </summary>
		[Register ("addConnectionObserver", "(Lcom/velribex/android/sdk/data/observers/ConnectionObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddConnectionObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver p0);

		/// <summary>
		/// Takes a DepartmentsObserver; pairs with DeleteDepartmentsObserver.
		/// </summary>
		[Register ("addDepartmentsObserver", "(Lcom/velribex/android/sdk/data/observers/DepartmentsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddDepartmentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver p0);

		/// <summary>
		/// Takes a FileSendingObserver; pairs with DeleteFileSendingObserver.
		/// </summary>
		[Register ("addFileSendingObserver", "(Lcom/velribex/android/sdk/data/observers/FileSendingObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddFileSendingObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver p0);

		/// <summary>
		/// Takes a FormsObserver; pairs with DeleteFormsObserver.
		/// </summary>
		[Register ("addFormsObserver", "(Lcom/velribex/android/sdk/data/observers/FormsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddFormsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver p0);

		/// <summary>
		/// Takes a ProfileObserver; pairs with DeleteProfileObserver.
		/// </summary>
		[Register ("addProfileObserver", "(Lcom/velribex/android/sdk/data/observers/ProfileObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddProfileObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver p0);

		/// <summary>
		/// Maps to the Java clear method, which takes no arguments and returns nothing. Any effect
		/// on the properties or observers happens on the Java side.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		void Clear ();

		/// <summary>
		/// Each delete method takes the same observer type as its add counterpart and returns
		/// nothing, so nothing on the C# side reports whether the observer was registered.
		/// </summary>
		[Register ("deleteAccountObserver", "(Lcom/velribex/android/sdk/data/observers/AccountObserver;)V", "GetDeleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		void DeleteAccountObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver p0);

		/// <summary>
		/// Removal counterpart of AddAgentsObserver.
		/// </summary>
		[Register ("deleteAgentsObserver", "(Lcom/velribex/android/sdk/data/observers/AgentsObserver;)V", "GetDeleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		void DeleteAgentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver p0);

		/// <summary>
		/// Removal counterpart of AddChatLogObserver.
		/// </summary>
		[Register ("deleteChatLogObserver", "(Lcom/velribex/android/sdk/data/observers/ChatLogObserver;)V", "GetDeleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		void DeleteChatLogObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver p0);

		/// <summary>
		/// Removal counterpart of AddChattingStatusObserver.
		/// </summary>
		[Register ("deleteChattingStatusObserver", "(Lcom/velribex/android/sdk/data/observers/ChattingStatusObserver;)V", "GetDeleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		void DeleteChattingStatusObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver p0);

		/// <summary>
		/// Removal counterpart of AddConnectionObserver.
		/// </summary>
		[Register ("deleteConnectionObserver", "(Lcom/velribex/android/sdk/data/observers/ConnectionObserver;)V", "GetDeleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		void DeleteConnectionObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver p0);

		/// <summary>
		/// Removal counterpart of AddDepartmentsObserver.
		/// </summary>
		[Register ("deleteDepartmentsObserver", "(Lcom/velribex/android/sdk/data/observers/DepartmentsObserver;)V", "GetDeleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		void DeleteDepartmentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver p0);

		/// <summary>
		/// Removal counterpart of AddFileSendingObserver.
		/// </summary>
		[Register ("deleteFileSendingObserver", "(Lcom/velribex/android/sdk/data/observers/FileSendingObserver;)V", "GetDeleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		void DeleteFileSendingObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver p0);

		/// <summary>
		/// Removal counterpart of AddFormsObserver.
		/// </summary>
		[Register ("deleteFormsObserver", "(Lcom/velribex/android/sdk/data/observers/FormsObserver;)V", "GetDeleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		void DeleteFormsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver p0);

		/// <summary>
		/// Takes no observer argument, unlike the nine typed delete methods; it maps to the Java
		/// deleteObservers method.
		/// </summary>
		[Register ("deleteObservers", "()V", "GetDeleteObserversHandler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		void DeleteObservers ();

		/// <summary>
		/// Removal counterpart of AddProfileObserver.
		/// </summary>
		[Register ("deleteProfileObserver", "(Lcom/velribex/android/sdk/data/observers/ProfileObserver;)V", "GetDeleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_Handler:Com.Velribex.Android.Sdk.Data.IDataSourceInvoker, Syravo.Api")]
		void DeleteProfileObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']"
	[Register("com/velribex/android/sdk/data/DataSource", DoNotGenerateAcw = true)]
	internal class IDataSourceInvoker : global::Java.Lang.Object, global::Com.Velribex.Android.Sdk.Data.IDataSource
		{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='getAccount' and count(parameter)=0]"
		public unsafe global::Com.Velribex.Android.Sdk.Model.Account Account {
			// Every getter in the invoker follows the same three steps: resolve the method ID
			// once, call it on the wrapped object, then wrap the returned reference.
			get {
				// The method ID is cached in an instance field, looked up against class_ref (the
				// wrapped object's own runtime class), so each invoker does the JNI lookup only on
				// its first call.
				if (id_getAccount == IntPtr.Zero)
					id_getAccount = JNIEnv.GetMethodID (class_ref, "getAccount", "()Lcom/velribex/android/sdk/model/Account;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the wrapper,
				// which then releases it; without this the local-reference table would grow on
				// every read. A null Java result arrives as a zero handle and comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Account> (JNIEnv.CallObjectMethod  (Handle, id_getAccount), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='getAgents' and count(parameter)=0]"
		public unsafe global::Java.Util.LinkedHashMap Agents {
			// Same lookup-call-wrap pattern as Account, returning the raw LinkedHashMap.
			get {
				// Cached per invoker in id_getAgents; zero means the lookup has not run yet.
				if (id_getAgents == IntPtr.Zero)
					id_getAgents = JNIEnv.GetMethodID (class_ref, "getAgents", "()Ljava/util/LinkedHashMap;");
				// Wraps the result as Java.Util.LinkedHashMap without converting the entries, so
				// each read returns a wrapper over the live Java map.
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (JNIEnv.CallObjectMethod  (Handle, id_getAgents), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='getChatLog' and count(parameter)=0]"
		public unsafe global::Java.Util.LinkedHashMap ChatLog {
			// Same pattern as Agents, for getChatLog.
			get {
				// Cached per invoker in id_getChatLog after the first lookup.
				if (id_getChatLog == IntPtr.Zero)
					id_getChatLog = JNIEnv.GetMethodID (class_ref, "getChatLog", "()Ljava/util/LinkedHashMap;");
				// Ownership of the returned local reference passes to the wrapper, as in the other
				// getters.
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (JNIEnv.CallObjectMethod  (Handle, id_getChatLog), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='getChattingStatus' and count(parameter)=0]"
		public unsafe global::Com.Velribex.Android.Sdk.Model.ChattingStatus ChattingStatus {
			// Same lookup-call-wrap pattern, returning ChattingStatus.
			get {
				// The signature string must match the Java return type exactly, or GetMethodID
				// fails.
				if (id_getChattingStatus == IntPtr.Zero)
					id_getChattingStatus = JNIEnv.GetMethodID (class_ref, "getChattingStatus", "()Lcom/velribex/android/sdk/model/ChattingStatus;");
				// The returned reference is wrapped as ChattingStatus and released by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.ChattingStatus> (JNIEnv.CallObjectMethod  (Handle, id_getChattingStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='getConnection' and count(parameter)=0]"
		public unsafe global::Com.Velribex.Android.Sdk.Model.Connection Connection {
			// Same lookup-call-wrap pattern, returning Connection.
			get {
				// Resolved once per invoker and stored in id_getConnection.
				if (id_getConnection == IntPtr.Zero)
					id_getConnection = JNIEnv.GetMethodID (class_ref, "getConnection", "()Lcom/velribex/android/sdk/model/Connection;");
				// The result is wrapped as Connection, with the local reference handed to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Connection> (JNIEnv.CallObjectMethod  (Handle, id_getConnection), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='getDepartments' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Velribex.Android.Sdk.Model.Department> Departments {
			// Differs from the other getters only in how the result is wrapped: the Java Map is
			// adapted to a C# dictionary.
			get {
				// The JNI signature says java.util.Map, not LinkedHashMap, so any Map the Java
				// side returns is accepted.
				if (id_getDepartments == IntPtr.Zero)
					id_getDepartments = JNIEnv.GetMethodID (class_ref, "getDepartments", "()Ljava/util/Map;");
				// JavaDictionary.FromJniHandle takes ownership of the local reference and presents
				// the Java Map as IDictionary<string, Department>. Keys and values are turned into
				// C# objects as they are read.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Velribex.Android.Sdk.Model.Department>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDepartments), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='getFileSending' and count(parameter)=0]"
		public unsafe global::Com.Velribex.Android.Sdk.Model.FileSending FileSending {
			// Same lookup-call-wrap pattern, returning FileSending.
			get {
				// Cached in id_getFileSending after the first call on this invoker.
				if (id_getFileSending == IntPtr.Zero)
					id_getFileSending = JNIEnv.GetMethodID (class_ref, "getFileSending", "()Lcom/velribex/android/sdk/model/FileSending;");
				// The result is wrapped as FileSending; the local reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.FileSending> (JNIEnv.CallObjectMethod  (Handle, id_getFileSending), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='getForms' and count(parameter)=0]"
		public unsafe global::Com.Velribex.Android.Sdk.Model.Forms Forms {
			// Same lookup-call-wrap pattern, returning Forms.
			get {
				// Cached in id_getForms after the first call on this invoker.
				if (id_getForms == IntPtr.Zero)
					id_getForms = JNIEnv.GetMethodID (class_ref, "getForms", "()Lcom/velribex/android/sdk/model/Forms;");
				// The result is wrapped as Forms; the local reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Forms> (JNIEnv.CallObjectMethod  (Handle, id_getForms), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='getProfile' and count(parameter)=0]"
		public unsafe global::Com.Velribex.Android.Sdk.Model.Profile Profile {
			// Same lookup-call-wrap pattern, returning Profile.
			get {
				// Cached in id_getProfile after the first call on this invoker.
				if (id_getProfile == IntPtr.Zero)
					id_getProfile = JNIEnv.GetMethodID (class_ref, "getProfile", "()Lcom/velribex/android/sdk/model/Profile;");
				// The result is wrapped as Profile; the local reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Profile> (JNIEnv.CallObjectMethod  (Handle, id_getProfile), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='addAccountObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.AccountObserver']"
		public unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddAccountObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver p0)
		{
			// Each add method follows the getter pattern but passes one argument, so the call goes
			// through a JValue array.
			if (id_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ == IntPtr.Zero)
				id_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ = JNIEnv.GetMethodID (class_ref, "addAccountObserver", "(Lcom/velribex/android/sdk/data/observers/AccountObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;");
			// stackalloc puts the one-slot argument array on the stack for this call only; this is
			// why the method is marked unsafe.
			JValue* __args = stackalloc JValue [1];
			// JValue carries the observer's Java handle; a null observer is sent as a null Java
			// reference.
			__args [0] = new JValue (p0);
			// The Java result is wrapped as IObservableTrigger; through the runtime lookup this
			// can be an existing managed peer or a new interface wrapper. TransferLocalRef gives
			// the wrapper the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (JNIEnv.CallObjectMethod  (Handle, id_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='addAgentsObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.AgentsObserver']"
		public unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddAgentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver p0)
		{
			// Same one-argument pattern as AddAccountObserver, for AgentsObserver.
			if (id_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ == IntPtr.Zero)
				id_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ = JNIEnv.GetMethodID (class_ref, "addAgentsObserver", "(Lcom/velribex/android/sdk/data/observers/AgentsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;");
			// One slot is enough: the Java signature takes a single AgentsObserver.
			JValue* __args = stackalloc JValue [1];
			// The argument's handle is copied into the slot; the observer object itself is not
			// duplicated.
			__args [0] = new JValue (p0);
			// Returns the Java trigger object wrapped as IObservableTrigger.
			return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (JNIEnv.CallObjectMethod  (Handle, id_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='addChatLogObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.ChatLogObserver']"
		public unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddChatLogObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver p0)
		{
			// Same one-argument pattern, for ChatLogObserver.
			if (id_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ == IntPtr.Zero)
				id_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ = JNIEnv.GetMethodID (class_ref, "addChatLogObserver", "(Lcom/velribex/android/sdk/data/observers/ChatLogObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;");
			// A single stack slot holds the one argument.
			JValue* __args = stackalloc JValue [1];
			// The ChatLogObserver handle goes into slot 0.
			__args [0] = new JValue (p0);
			// Returns the Java result wrapped as IObservableTrigger, taking over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (JNIEnv.CallObjectMethod  (Handle, id_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='addChattingStatusObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.ChattingStatusObserver']"
		public unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddChattingStatusObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver p0)
		{
			// Same one-argument pattern, for ChattingStatusObserver.
			if (id_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ == IntPtr.Zero)
				id_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ = JNIEnv.GetMethodID (class_ref, "addChattingStatusObserver", "(Lcom/velribex/android/sdk/data/observers/ChattingStatusObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;");
			// A single stack slot holds the one argument.
			JValue* __args = stackalloc JValue [1];
			// The ChattingStatusObserver handle goes into slot 0.
			__args [0] = new JValue (p0);
			// Returns the Java result wrapped as IObservableTrigger.
			return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (JNIEnv.CallObjectMethod  (Handle, id_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='addConnectionObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.ConnectionObserver']"
		public unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddConnectionObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver p0)
		{
			// Same one-argument pattern, for ConnectionObserver.
			if (id_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ == IntPtr.Zero)
				id_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ = JNIEnv.GetMethodID (class_ref, "addConnectionObserver", "(Lcom/velribex/android/sdk/data/observers/ConnectionObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;");
			// A single stack slot holds the one argument.
			JValue* __args = stackalloc JValue [1];
			// The ConnectionObserver handle goes into slot 0.
			__args [0] = new JValue (p0);
			// Returns the Java result wrapped as IObservableTrigger.
			return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (JNIEnv.CallObjectMethod  (Handle, id_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='addDepartmentsObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.DepartmentsObserver']"
		public unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddDepartmentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver p0)
		{
			// Same one-argument pattern, for DepartmentsObserver.
			if (id_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ == IntPtr.Zero)
				id_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ = JNIEnv.GetMethodID (class_ref, "addDepartmentsObserver", "(Lcom/velribex/android/sdk/data/observers/DepartmentsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;");
			// A single stack slot holds the one argument.
			JValue* __args = stackalloc JValue [1];
			// The DepartmentsObserver handle goes into slot 0.
			__args [0] = new JValue (p0);
			// Returns the Java result wrapped as IObservableTrigger.
			return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (JNIEnv.CallObjectMethod  (Handle, id_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='addFileSendingObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.FileSendingObserver']"
		public unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddFileSendingObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver p0)
		{
			// Same one-argument pattern, for FileSendingObserver.
			if (id_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ == IntPtr.Zero)
				id_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ = JNIEnv.GetMethodID (class_ref, "addFileSendingObserver", "(Lcom/velribex/android/sdk/data/observers/FileSendingObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;");
			// A single stack slot holds the one argument.
			JValue* __args = stackalloc JValue [1];
			// The FileSendingObserver handle goes into slot 0.
			__args [0] = new JValue (p0);
			// Returns the Java result wrapped as IObservableTrigger.
			return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (JNIEnv.CallObjectMethod  (Handle, id_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='addFormsObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.FormsObserver']"
		public unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddFormsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver p0)
		{
			// Same one-argument pattern, for FormsObserver.
			if (id_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ == IntPtr.Zero)
				id_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ = JNIEnv.GetMethodID (class_ref, "addFormsObserver", "(Lcom/velribex/android/sdk/data/observers/FormsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;");
			// A single stack slot holds the one argument.
			JValue* __args = stackalloc JValue [1];
			// The FormsObserver handle goes into slot 0.
			__args [0] = new JValue (p0);
			// Returns the Java result wrapped as IObservableTrigger.
			return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (JNIEnv.CallObjectMethod  (Handle, id_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='addProfileObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.ProfileObserver']"
		public unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddProfileObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver p0)
		{
			// Same one-argument pattern, for ProfileObserver.
			if (id_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ == IntPtr.Zero)
				id_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ = JNIEnv.GetMethodID (class_ref, "addProfileObserver", "(Lcom/velribex/android/sdk/data/observers/ProfileObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;");
			// A single stack slot holds the one argument.
			JValue* __args = stackalloc JValue [1];
			// The ProfileObserver handle goes into slot 0.
			__args [0] = new JValue (p0);
			// Returns the Java result wrapped as IObservableTrigger.
			return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (JNIEnv.CallObjectMethod  (Handle, id_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='clear' and count(parameter)=0]"
		public unsafe void Clear ()
		{
			// The void, no-argument form of the pattern: there is nothing to marshal in or out.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// CallVoidMethod is used because the JNI signature "()V" returns nothing; an
			// object-returning call would not match.
			JNIEnv.CallVoidMethod  (Handle, id_clear);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='deleteAccountObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.AccountObserver']"
		public unsafe void DeleteAccountObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver p0)
		{
			// Each delete method uses the one-argument pattern but makes a void call, so nothing
			// is wrapped afterwards.
			if (id_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ == IntPtr.Zero)
				id_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ = JNIEnv.GetMethodID (class_ref, "deleteAccountObserver", "(Lcom/velribex/android/sdk/data/observers/AccountObserver;)V");
			// One stack slot, matching the single AccountObserver parameter.
			JValue* __args = stackalloc JValue [1];
			// Passing the same observer given to AddAccountObserver sends the same Java handle, so
			// the Java side sees the same object.
			__args [0] = new JValue (p0);
			// The void call returns nothing, so there is no local reference to release.
			JNIEnv.CallVoidMethod  (Handle, id_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='deleteAgentsObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.AgentsObserver']"
		public unsafe void DeleteAgentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver p0)
		{
			// Same void one-argument pattern, for AgentsObserver.
			if (id_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ == IntPtr.Zero)
				id_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ = JNIEnv.GetMethodID (class_ref, "deleteAgentsObserver", "(Lcom/velribex/android/sdk/data/observers/AgentsObserver;)V");
			// One stack slot for the single parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call; nothing comes back to wrap.
			JNIEnv.CallVoidMethod  (Handle, id_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='deleteChatLogObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.ChatLogObserver']"
		public unsafe void DeleteChatLogObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver p0)
		{
			// Same void one-argument pattern, for ChatLogObserver.
			if (id_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ == IntPtr.Zero)
				id_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ = JNIEnv.GetMethodID (class_ref, "deleteChatLogObserver", "(Lcom/velribex/android/sdk/data/observers/ChatLogObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call; nothing comes back to wrap.
			JNIEnv.CallVoidMethod  (Handle, id_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='deleteChattingStatusObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.ChattingStatusObserver']"
		public unsafe void DeleteChattingStatusObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver p0)
		{
			// Same void one-argument pattern, for ChattingStatusObserver.
			if (id_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ == IntPtr.Zero)
				id_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ = JNIEnv.GetMethodID (class_ref, "deleteChattingStatusObserver", "(Lcom/velribex/android/sdk/data/observers/ChattingStatusObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call; nothing comes back to wrap.
			JNIEnv.CallVoidMethod  (Handle, id_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='deleteConnectionObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.ConnectionObserver']"
		public unsafe void DeleteConnectionObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver p0)
		{
			// Same void one-argument pattern, for ConnectionObserver.
			if (id_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ == IntPtr.Zero)
				id_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ = JNIEnv.GetMethodID (class_ref, "deleteConnectionObserver", "(Lcom/velribex/android/sdk/data/observers/ConnectionObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call; nothing comes back to wrap.
			JNIEnv.CallVoidMethod  (Handle, id_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='deleteDepartmentsObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.DepartmentsObserver']"
		public unsafe void DeleteDepartmentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver p0)
		{
			// Same void one-argument pattern, for DepartmentsObserver.
			if (id_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ == IntPtr.Zero)
				id_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ = JNIEnv.GetMethodID (class_ref, "deleteDepartmentsObserver", "(Lcom/velribex/android/sdk/data/observers/DepartmentsObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call; nothing comes back to wrap.
			JNIEnv.CallVoidMethod  (Handle, id_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='deleteFileSendingObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.FileSendingObserver']"
		public unsafe void DeleteFileSendingObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver p0)
		{
			// Same void one-argument pattern, for FileSendingObserver.
			if (id_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ == IntPtr.Zero)
				id_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ = JNIEnv.GetMethodID (class_ref, "deleteFileSendingObserver", "(Lcom/velribex/android/sdk/data/observers/FileSendingObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call; nothing comes back to wrap.
			JNIEnv.CallVoidMethod  (Handle, id_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='deleteFormsObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.FormsObserver']"
		public unsafe void DeleteFormsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver p0)
		{
			// Same void one-argument pattern, for FormsObserver.
			if (id_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ == IntPtr.Zero)
				id_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ = JNIEnv.GetMethodID (class_ref, "deleteFormsObserver", "(Lcom/velribex/android/sdk/data/observers/FormsObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call; nothing comes back to wrap.
			JNIEnv.CallVoidMethod  (Handle, id_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='deleteObservers' and count(parameter)=0]"
		public unsafe void DeleteObservers ()
		{
			// Same as Clear: resolve once, then make a no-argument void call.
			if (id_deleteObservers == IntPtr.Zero)
				id_deleteObservers = JNIEnv.GetMethodID (class_ref, "deleteObservers", "()V");
			// No arguments and no result, so no JValue array and no wrapping.
			JNIEnv.CallVoidMethod  (Handle, id_deleteObservers);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/interface[@name='DataSource']/method[@name='deleteProfileObserver' and count(parameter)=1 and parameter[1]/@type='com.velribex.android.sdk.data.observers.ProfileObserver']"
		public unsafe void DeleteProfileObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver p0)
		{
			// Same void one-argument pattern, for ProfileObserver.
			if (id_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ == IntPtr.Zero)
				id_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ = JNIEnv.GetMethodID (class_ref, "deleteProfileObserver", "(Lcom/velribex/android/sdk/data/observers/ProfileObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call; nothing comes back to wrap.
			JNIEnv.CallVoidMethod  (Handle, id_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_, __args);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// deleted in Dispose, and every GetMethodID call in this class resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IDataSource; the runtime
		/// lookup either reuses an existing managed peer for the handle or creates a wrapper. The
		/// transfer flag decides who releases the handle.
		/// </summary>
		public static new IDataSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataSource> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is called inside the base(...) argument, so
		/// a handle of the wrong type throws before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Checks against the interface class from _members, not class_ref, because class_ref
			// does not exist yet. For example, a handle to a Java object whose class does not
			// implement the interface throws InvalidCastException naming that object's class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.velribex.android.sdk.data.DataSource"));
			// Returns the same handle unchanged, so the check can sit inline in the constructor
			// chain.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before base.Dispose releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check lets Dispose run more than once without deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after the delete is what makes the check above work on a second
			// call.
			this.class_ref = IntPtr.Zero;
			// The base class then releases the wrapped object's own handle according to its
			// ownership.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated first, then the runtime class of the object is pinned for the
		/// method-ID lookups.
		/// </summary>
		public IDataSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only within the current
			// JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets class_ref outlive this call and be used by
			// every later GetMethodID on other calls.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is released at once so it does not occupy a slot in the
			// local-reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for Java-to-managed calls to getAccount. Keeping it in a static field
		/// keeps it reachable, so the garbage collector cannot free it while native code still
		/// points at it.
		/// </summary>
		static Delegate cb_getAccount;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in the Account Register attribute; the runtime calls it to get the
		/// delegate to register for getAccount.
		/// </summary>
		static Delegate GetGetAccountHandler ()
		{
			// The delegate is built once, on first request; JNINativeWrapper.CreateDelegate wraps
			// n_GetAccount so the runtime handles exceptions before control returns to Java.
			if (cb_getAccount == null)
				cb_getAccount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccount);
			return cb_getAccount;
		}

		/// <summary>
		/// Entry point for Java calls into a managed IDataSource: jnienv is the JNI environment and
		/// native__this is the Java object being called.
		/// </summary>
		static IntPtr n_GetAccount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns the incoming reference; this only finds or
			// creates the managed peer for it.
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the result, which JNI hands back to
			// the Java caller; a null Account becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.Account);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAccount, cached per invoker by the Account getter; zero until first
		/// use.
		/// </summary>
		IntPtr id_getAccount;
		/// <summary>
		/// Cached delegate for Java calls to getAgents, kept static so it stays reachable.
		/// </summary>
		static Delegate cb_getAgents;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Agents Register attribute; builds the delegate once, then returns
		/// the cached one.
		/// </summary>
		static Delegate GetGetAgentsHandler ()
		{
			if (cb_getAgents == null)
				cb_getAgents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAgents);
			return cb_getAgents;
		}

		/// <summary>
		/// Java-to-managed path for getAgents: finds the managed object and returns its Agents map.
		/// </summary>
		static IntPtr n_GetAgents (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming object reference stays owned by Java.
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed LinkedHashMap's Java handle goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Agents);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAgents, cached per invoker.
		/// </summary>
		IntPtr id_getAgents;
		/// <summary>
		/// Cached delegate for Java calls to getChatLog.
		/// </summary>
		static Delegate cb_getChatLog;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ChatLog; builds the delegate once, then returns the cached one.
		/// </summary>
		static Delegate GetGetChatLogHandler ()
		{
			if (cb_getChatLog == null)
				cb_getChatLog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChatLog);
			return cb_getChatLog;
		}

		/// <summary>
		/// Java-to-managed path for getChatLog.
		/// </summary>
		static IntPtr n_GetChatLog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ChatLog map's handle goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ChatLog);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getChatLog, cached per invoker.
		/// </summary>
		IntPtr id_getChatLog;
		/// <summary>
		/// Cached delegate for Java calls to getChattingStatus.
		/// </summary>
		static Delegate cb_getChattingStatus;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ChattingStatus; builds the delegate once, then returns the cached one.
		/// </summary>
		static Delegate GetGetChattingStatusHandler ()
		{
			if (cb_getChattingStatus == null)
				cb_getChattingStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChattingStatus);
			return cb_getChattingStatus;
		}

		/// <summary>
		/// Java-to-managed path for getChattingStatus.
		/// </summary>
		static IntPtr n_GetChattingStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ChattingStatus goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ChattingStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getChattingStatus, cached per invoker.
		/// </summary>
		IntPtr id_getChattingStatus;
		/// <summary>
		/// Cached delegate for Java calls to getConnection.
		/// </summary>
		static Delegate cb_getConnection;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Connection; builds the delegate once, then returns the cached one.
		/// </summary>
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection == null)
				cb_getConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnection);
			return cb_getConnection;
		}

		/// <summary>
		/// Java-to-managed path for getConnection.
		/// </summary>
		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Connection goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Connection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConnection, cached per invoker.
		/// </summary>
		IntPtr id_getConnection;
		/// <summary>
		/// Cached delegate for Java calls to getDepartments.
		/// </summary>
		static Delegate cb_getDepartments;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Departments; builds the delegate once, then returns the cached one.
		/// </summary>
		static Delegate GetGetDepartmentsHandler ()
		{
			if (cb_getDepartments == null)
				cb_getDepartments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDepartments);
			return cb_getDepartments;
		}

		/// <summary>
		/// Java-to-managed path for getDepartments, the only callback here that must convert a C#
		/// collection.
		/// </summary>
		static IntPtr n_GetDepartments (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed implementation may return any IDictionary<string, Department>, so
			// JavaDictionary.ToLocalJniHandle turns it into a Java Map reference rather than just
			// passing a handle back.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Velribex.Android.Sdk.Model.Department>.ToLocalJniHandle (__this.Departments);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDepartments, cached per invoker.
		/// </summary>
		IntPtr id_getDepartments;
		/// <summary>
		/// Cached delegate for Java calls to getFileSending.
		/// </summary>
		static Delegate cb_getFileSending;
#pragma warning disable 0169
		/// <summary>
		/// Connector for FileSending; builds the delegate once, then returns the cached one.
		/// </summary>
		static Delegate GetGetFileSendingHandler ()
		{
			if (cb_getFileSending == null)
				cb_getFileSending = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileSending);
			return cb_getFileSending;
		}

		/// <summary>
		/// Java-to-managed path for getFileSending.
		/// </summary>
		static IntPtr n_GetFileSending (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed FileSending goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.FileSending);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFileSending, cached per invoker.
		/// </summary>
		IntPtr id_getFileSending;
		/// <summary>
		/// Cached delegate for Java calls to getForms.
		/// </summary>
		static Delegate cb_getForms;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Forms; builds the delegate once, then returns the cached one.
		/// </summary>
		static Delegate GetGetFormsHandler ()
		{
			if (cb_getForms == null)
				cb_getForms = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetForms);
			return cb_getForms;
		}

		/// <summary>
		/// Java-to-managed path for getForms.
		/// </summary>
		static IntPtr n_GetForms (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Forms goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Forms);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getForms, cached per invoker.
		/// </summary>
		IntPtr id_getForms;
		/// <summary>
		/// Cached delegate for Java calls to getProfile.
		/// </summary>
		static Delegate cb_getProfile;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Profile; builds the delegate once, then returns the cached one.
		/// </summary>
		static Delegate GetGetProfileHandler ()
		{
			if (cb_getProfile == null)
				cb_getProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProfile);
			return cb_getProfile;
		}

		/// <summary>
		/// Java-to-managed path for getProfile.
		/// </summary>
		static IntPtr n_GetProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Profile goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Profile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getProfile, cached per invoker.
		/// </summary>
		IntPtr id_getProfile;
		/// <summary>
		/// Cached delegate for Java calls to addAccountObserver; its Func has three IntPtr inputs
		/// (env, this, observer) and an IntPtr result.
		/// </summary>
		static Delegate cb_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the AddAccountObserver Register attribute; builds the delegate once.
		/// </summary>
		static Delegate GetAddAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_Handler ()
		{
			if (cb_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ == null)
				cb_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_);
			return cb_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_;
		}

		/// <summary>
		/// Java-to-managed path for addAccountObserver: both the target and the observer arrive as
		/// raw JNI references.
		/// </summary>
		static IntPtr n_AddAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed IDataSource without taking ownership of Java's reference.
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The observer is also borrowed with DoNotTransfer, since Java still owns the argument
			// reference.
			global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed AddAccountObserver and returns its trigger to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.AddAccountObserver (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addAccountObserver, cached per invoker.
		/// </summary>
		IntPtr id_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_;
		/// <summary>
		/// Cached delegate for Java calls to addAgentsObserver.
		/// </summary>
		static Delegate cb_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddAgentsObserver; builds the delegate once.
		/// </summary>
		static Delegate GetAddAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_Handler ()
		{
			if (cb_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ == null)
				cb_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_);
			return cb_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_;
		}

		/// <summary>
		/// Java-to-managed path for addAgentsObserver.
		/// </summary>
		static IntPtr n_AddAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The AgentsObserver argument is borrowed, not owned.
			global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed trigger goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddAgentsObserver (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addAgentsObserver, cached per invoker.
		/// </summary>
		IntPtr id_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_;
		/// <summary>
		/// Cached delegate for Java calls to addChatLogObserver.
		/// </summary>
		static Delegate cb_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddChatLogObserver; builds the delegate once.
		/// </summary>
		static Delegate GetAddChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_Handler ()
		{
			if (cb_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ == null)
				cb_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_);
			return cb_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_;
		}

		/// <summary>
		/// Java-to-managed path for addChatLogObserver.
		/// </summary>
		static IntPtr n_AddChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed trigger goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddChatLogObserver (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addChatLogObserver, cached per invoker.
		/// </summary>
		IntPtr id_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_;
		/// <summary>
		/// Cached delegate for Java calls to addChattingStatusObserver.
		/// </summary>
		static Delegate cb_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddChattingStatusObserver; builds the delegate once.
		/// </summary>
		static Delegate GetAddChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_Handler ()
		{
			if (cb_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ == null)
				cb_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_);
			return cb_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_;
		}

		/// <summary>
		/// Java-to-managed path for addChattingStatusObserver.
		/// </summary>
		static IntPtr n_AddChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed trigger goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddChattingStatusObserver (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addChattingStatusObserver, cached per invoker.
		/// </summary>
		IntPtr id_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_;
		/// <summary>
		/// Cached delegate for Java calls to addConnectionObserver.
		/// </summary>
		static Delegate cb_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddConnectionObserver; builds the delegate once.
		/// </summary>
		static Delegate GetAddConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_Handler ()
		{
			if (cb_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ == null)
				cb_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_);
			return cb_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_;
		}

		/// <summary>
		/// Java-to-managed path for addConnectionObserver.
		/// </summary>
		static IntPtr n_AddConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed trigger goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddConnectionObserver (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addConnectionObserver, cached per invoker.
		/// </summary>
		IntPtr id_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_;
		/// <summary>
		/// Cached delegate for Java calls to addDepartmentsObserver.
		/// </summary>
		static Delegate cb_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddDepartmentsObserver; builds the delegate once.
		/// </summary>
		static Delegate GetAddDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_Handler ()
		{
			if (cb_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ == null)
				cb_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_);
			return cb_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_;
		}

		/// <summary>
		/// Java-to-managed path for addDepartmentsObserver.
		/// </summary>
		static IntPtr n_AddDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed trigger goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddDepartmentsObserver (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addDepartmentsObserver, cached per invoker.
		/// </summary>
		IntPtr id_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_;
		/// <summary>
		/// Cached delegate for Java calls to addFileSendingObserver.
		/// </summary>
		static Delegate cb_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddFileSendingObserver; builds the delegate once.
		/// </summary>
		static Delegate GetAddFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_Handler ()
		{
			if (cb_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ == null)
				cb_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_);
			return cb_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_;
		}

		/// <summary>
		/// Java-to-managed path for addFileSendingObserver.
		/// </summary>
		static IntPtr n_AddFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed trigger goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddFileSendingObserver (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addFileSendingObserver, cached per invoker.
		/// </summary>
		IntPtr id_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_;
		/// <summary>
		/// Cached delegate for Java calls to addFormsObserver.
		/// </summary>
		static Delegate cb_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddFormsObserver; builds the delegate once.
		/// </summary>
		static Delegate GetAddFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_Handler ()
		{
			if (cb_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ == null)
				cb_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_);
			return cb_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_;
		}

		/// <summary>
		/// Java-to-managed path for addFormsObserver.
		/// </summary>
		static IntPtr n_AddFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed trigger goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddFormsObserver (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addFormsObserver, cached per invoker.
		/// </summary>
		IntPtr id_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_;
		/// <summary>
		/// Cached delegate for Java calls to addProfileObserver.
		/// </summary>
		static Delegate cb_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddProfileObserver; builds the delegate once.
		/// </summary>
		static Delegate GetAddProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_Handler ()
		{
			if (cb_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ == null)
				cb_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_);
			return cb_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_;
		}

		/// <summary>
		/// Java-to-managed path for addProfileObserver.
		/// </summary>
		static IntPtr n_AddProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed trigger goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddProfileObserver (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addProfileObserver, cached per invoker.
		/// </summary>
		IntPtr id_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_;
		/// <summary>
		/// Cached delegate for Java calls to clear; it is an Action, not a Func, because clear
		/// returns void.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Clear Register attribute; builds the delegate once.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-to-managed path for clear: no arguments to convert and nothing to return.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed implementation's Clear on the Java caller's thread.
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clear, cached per invoker.
		/// </summary>
		IntPtr id_clear;
		/// <summary>
		/// Cached delegate for Java calls to deleteAccountObserver; an Action over env, this and
		/// the observer.
		/// </summary>
		static Delegate cb_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteAccountObserver; builds the delegate once.
		/// </summary>
		static Delegate GetDeleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_Handler ()
		{
			if (cb_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ == null)
				cb_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_);
			return cb_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_;
		}

		/// <summary>
		/// Java-to-managed path for deleteAccountObserver.
		/// </summary>
		static void n_DeleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The observer reference is borrowed. If the same Java object was passed to add, the
			// lookup returns the managed peer registered for it.
			global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Void call; nothing goes back to Java.
			__this.DeleteAccountObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteAccountObserver, cached per invoker.
		/// </summary>
		IntPtr id_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_;
		/// <summary>
		/// Cached delegate for Java calls to deleteAgentsObserver.
		/// </summary>
		static Delegate cb_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteAgentsObserver; builds the delegate once.
		/// </summary>
		static Delegate GetDeleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_Handler ()
		{
			if (cb_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ == null)
				cb_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_);
			return cb_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_;
		}

		/// <summary>
		/// Java-to-managed path for deleteAgentsObserver; both references are borrowed.
		/// </summary>
		static void n_DeleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAgentsObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteAgentsObserver, cached per invoker.
		/// </summary>
		IntPtr id_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_;
		/// <summary>
		/// Cached delegate for Java calls to deleteChatLogObserver.
		/// </summary>
		static Delegate cb_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteChatLogObserver; builds the delegate once.
		/// </summary>
		static Delegate GetDeleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_Handler ()
		{
			if (cb_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ == null)
				cb_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_);
			return cb_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_;
		}

		/// <summary>
		/// Java-to-managed path for deleteChatLogObserver; both references are borrowed.
		/// </summary>
		static void n_DeleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteChatLogObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteChatLogObserver, cached per invoker.
		/// </summary>
		IntPtr id_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_;
		/// <summary>
		/// Cached delegate for Java calls to deleteChattingStatusObserver.
		/// </summary>
		static Delegate cb_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteChattingStatusObserver; builds the delegate once.
		/// </summary>
		static Delegate GetDeleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_Handler ()
		{
			if (cb_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ == null)
				cb_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_);
			return cb_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_;
		}

		/// <summary>
		/// Java-to-managed path for deleteChattingStatusObserver; both references are borrowed.
		/// </summary>
		static void n_DeleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteChattingStatusObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteChattingStatusObserver, cached per invoker.
		/// </summary>
		IntPtr id_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_;
		/// <summary>
		/// Cached delegate for Java calls to deleteConnectionObserver.
		/// </summary>
		static Delegate cb_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteConnectionObserver; builds the delegate once.
		/// </summary>
		static Delegate GetDeleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_Handler ()
		{
			if (cb_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ == null)
				cb_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_);
			return cb_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_;
		}

		/// <summary>
		/// Java-to-managed path for deleteConnectionObserver; both references are borrowed.
		/// </summary>
		static void n_DeleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteConnectionObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteConnectionObserver, cached per invoker.
		/// </summary>
		IntPtr id_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_;
		/// <summary>
		/// Cached delegate for Java calls to deleteDepartmentsObserver.
		/// </summary>
		static Delegate cb_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteDepartmentsObserver; builds the delegate once.
		/// </summary>
		static Delegate GetDeleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_Handler ()
		{
			if (cb_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ == null)
				cb_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_);
			return cb_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_;
		}

		/// <summary>
		/// Java-to-managed path for deleteDepartmentsObserver; both references are borrowed.
		/// </summary>
		static void n_DeleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteDepartmentsObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteDepartmentsObserver, cached per invoker.
		/// </summary>
		IntPtr id_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_;
		/// <summary>
		/// Cached delegate for Java calls to deleteFileSendingObserver.
		/// </summary>
		static Delegate cb_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteFileSendingObserver; builds the delegate once.
		/// </summary>
		static Delegate GetDeleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_Handler ()
		{
			if (cb_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ == null)
				cb_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_);
			return cb_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_;
		}

		/// <summary>
		/// Java-to-managed path for deleteFileSendingObserver; both references are borrowed.
		/// </summary>
		static void n_DeleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFileSendingObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteFileSendingObserver, cached per invoker.
		/// </summary>
		IntPtr id_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_;
		/// <summary>
		/// Cached delegate for Java calls to deleteFormsObserver.
		/// </summary>
		static Delegate cb_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteFormsObserver; builds the delegate once.
		/// </summary>
		static Delegate GetDeleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_Handler ()
		{
			if (cb_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ == null)
				cb_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_);
			return cb_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_;
		}

		/// <summary>
		/// Java-to-managed path for deleteFormsObserver; both references are borrowed.
		/// </summary>
		static void n_DeleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFormsObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteFormsObserver, cached per invoker.
		/// </summary>
		IntPtr id_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_;
		/// <summary>
		/// Cached delegate for Java calls to deleteObservers; an Action over env and this only.
		/// </summary>
		static Delegate cb_deleteObservers;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the DeleteObservers Register attribute; builds the delegate once.
		/// </summary>
		static Delegate GetDeleteObserversHandler ()
		{
			if (cb_deleteObservers == null)
				cb_deleteObservers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteObservers);
			return cb_deleteObservers;
		}

		/// <summary>
		/// Java-to-managed path for deleteObservers: only the target object is converted.
		/// </summary>
		static void n_DeleteObservers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed DeleteObservers; void, so nothing goes back to Java.
			__this.DeleteObservers ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteObservers, cached per invoker.
		/// </summary>
		IntPtr id_deleteObservers;
		/// <summary>
		/// Cached delegate for Java calls to deleteProfileObserver.
		/// </summary>
		static Delegate cb_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteProfileObserver; builds the delegate once.
		/// </summary>
		static Delegate GetDeleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_Handler ()
		{
			if (cb_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ == null)
				cb_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_);
			return cb_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_;
		}

		/// <summary>
		/// Java-to-managed path for deleteProfileObserver; both references are borrowed.
		/// </summary>
		static void n_DeleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velribex.Android.Sdk.Data.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteProfileObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteProfileObserver, cached per invoker.
		/// </summary>
		IntPtr id_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_;
		/// <summary>
		/// Handle of the Java interface class held by _members. Validate checks instances against
		/// it; it differs from class_ref, which is the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Gives the base class the peer-member table that ties this wrapper to the Java interface
		/// type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Gives the base class the object's concrete runtime class captured in the constructor,
		/// not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports IDataSourceInvoker as the managed type behind this peer, taken from _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Ties the Java interface's JNI class path to IDataSourceInvoker. It is static and
		/// readonly, so all invokers share one instance and java_class_ref reads its class handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/velribex/android/sdk/data/DataSource", typeof (IDataSourceInvoker));
	}
}
