/*
 * Gives C# code access to the Java class com/velribex/android/sdk/data/PathDataSource: it reads
 * that object's state objects, and it adds or removes observers on it. Managed subclasses can also
 * override those Java methods. Calls from C# build a "name.signature" key, put any argument in a
 * stack-allocated JniArgumentValue array, dispatch through the static _members table, and wrap the
 * returned local reference. Calls from Java reach a managed subclass through the Get…Handler
 * method named in each Register attribute. That method returns a cached delegate to an n_ method,
 * which finds the managed peer and forwards to the virtual member. All data lives on the Java
 * object; the managed side holds only static member and delegate caches.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velribex.Android.Sdk.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']"
	[global::Android.Runtime.Register ("com/velribex/android/sdk/data/PathDataSource", DoNotGenerateAcw=true)]
	public class PathDataSource : global::Java.Lang.Object, global::Com.Velribex.Android.Sdk.Data.IDataSource {

		/// <summary>
		/// The single member table behind every constructor, getter and method below. It ties the
		/// JNI class name to this managed type, and it resolves methods by the "name.signature"
		/// strings in each __id, keeping the IDs it finds for later calls. Being static, it is
		/// shared by all instances and by managed subclasses, whose calls still resolve against
		/// this Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velribex/android/sdk/data/PathDataSource", typeof (PathDataSource));

		/// <summary>
		/// Hides the base member with new and returns the JNI class handle held by _members. The
		/// value is the same for every instance, whatever its runtime type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so base-level operations on a
		/// PathDataSource resolve against the right Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this binding's Java class handle and managed type,
		/// both read from _members. The runtime uses them to tell this exact binding type apart
		/// from managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed half of the threshold pair; it must name PathDataSource so that a subclass's
		/// runtime type compares as different from it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java PathDataSource reference.
		/// transfer decides whether the new wrapper takes over and later releases that reference
		/// (TransferLocalRef, TransferGlobalRef) or leaves it with the caller (DoNotTransfer). No
		/// Java object is created on this path.
		/// </summary>
		protected PathDataSource (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/constructor[@name='PathDataSource' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PathDataSource () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call was given IntPtr.Zero, so Handle is normally still zero here. It is
			// already non-zero when the Java side created the object first and the runtime is only
			// building its managed peer; going on would create a second Java object and replace
			// the handle.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than typeof(PathDataSource), so a managed subclass gets
			// the Java class registered for the subclass. "()V" selects the Java no-argument
			// constructor, and null means there are no arguments to pass.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance so that any call back into
			// managed code made during Java construction finds this peer. TransferLocalRef lets
			// the wrapper take ownership of the local reference returned by the start step and
			// release it.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes the ()V construction begun above on the object now bound to this wrapper.
			// Skipping this step would leave construction of the Java object unfinished.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the callback delegate for getAccount. It stays null until GetGetAccountHandler
		/// first runs, and that one delegate is handed out on every later request.
		/// </summary>
		static Delegate cb_getAccount;
		/// <summary>
		/// Java calls this when it invokes getAccount on an object whose managed type is a subclass
		/// of PathDataSource. native__this belongs to the Java caller's frame, so DoNotTransfer
		/// leaves it unreleased. The Account read is virtual, so a subclass override runs.
		/// ToLocalJniHandle gives Java a new local reference, or IntPtr.Zero when the property
		/// returns null.
		/// </summary>
		static IntPtr n_GetAccount (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Account);
		}

		/// <summary>
		/// The Register attribute on the Account getter names this method, and the runtime calls it
		/// when it registers natives for a managed subclass. JNINativeWrapper.CreateDelegate wraps
		/// n_GetAccount so a managed exception is raised back in Java instead of crossing the
		/// native boundary unhandled.
		/// </summary>
		static Delegate GetGetAccountHandler ()
		{
			// The delegate is built only on the first request. Reusing one instance keeps a single
			// delegate behind the registered native method rather than one per registration.
			if (cb_getAccount == null)
				cb_getAccount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccount);
			return cb_getAccount;
		}

		/// <summary>
		/// Every read makes a new JNI call to getAccount(), and the managed side caches nothing.
		/// Two reads can therefore return different objects if the Java state changes between them.
		/// Overriding this property in a subclass also changes what Java callers of getAccount()
		/// receive, through n_GetAccount.
		/// </summary>
		public virtual unsafe global::Com.Velribex.Android.Sdk.Model.Account Account {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='getAccount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAccount", "()Lcom/velribex/android/sdk/model/Account;", "GetGetAccountHandler")]
			get {
				// The key is the method name, a dot, then the JNI signature. "()" means no
				// parameters and "Lcom/velribex/android/sdk/model/Account;" is the returned class.
				// _members looks the method up by this exact text, so any mismatch with the Java
				// declaration makes the lookup fail when the property is first read.
				const string __id = "getAccount.()Lcom/velribex/android/sdk/model/Account;";
			
				// For an instance whose type is exactly PathDataSource this is a normal virtual
				// Java call. For a managed subclass it is a non-virtual call to this class's
				// getAccount, so a subclass override that calls base.Account reaches the Java code
				// instead of looping back into itself through n_GetAccount.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// __rm is a JNI local reference. TransferLocalRef makes GetObject take it over and
				// release it once the managed wrapper exists, so nothing leaks per read. A Java
				// null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Account> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the lazily created callback delegate for getAgents; it follows the same pattern as
		/// cb_getAccount.
		/// </summary>
		static Delegate cb_getAgents;
		/// <summary>
		/// Forwards a Java getAgents call to the managed Agents property. A LinkedHashMap is a Java
		/// object, so plain JNIEnv.ToLocalJniHandle is enough, with no collection conversion.
		/// </summary>
		static IntPtr n_GetAgents (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Agents);
		}

		/// <summary>
		/// Named by the Register attribute on Agents. The Func&lt;IntPtr, IntPtr, IntPtr&gt; shape
		/// matches n_GetAgents: JNI environment, target object, returned reference.
		/// </summary>
		static Delegate GetGetAgentsHandler ()
		{
			if (cb_getAgents == null)
				cb_getAgents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAgents);
			return cb_getAgents;
		}

		/// <summary>
		/// Exposes the Java result as a raw Java.Util.LinkedHashMap without key or value types.
		/// Readers must cast the entries themselves, and any iteration order is whatever the Java
		/// map keeps.
		/// </summary>
		public virtual unsafe global::Java.Util.LinkedHashMap Agents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='getAgents' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAgents", "()Ljava/util/LinkedHashMap;", "GetGetAgentsHandler")]
			get {
				// The signature "()Ljava/util/LinkedHashMap;" must name LinkedHashMap exactly as
				// Java declares it; a method declared to return Map would not match this key.
				const string __id = "getAgents.()Ljava/util/LinkedHashMap;";
			
				// Uses the same dispatch rule as the Account getter: virtual for exact
				// PathDataSource instances, non-virtual for managed subclasses.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The map is wrapped, not converted, so a caller who keeps it is holding a
				// reference to a Java object.
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the lazily built callback delegate for getChatLog.
		/// </summary>
		static Delegate cb_getChatLog;
		/// <summary>
		/// Resolves the managed peer without taking ownership of native__this and returns the
		/// virtual ChatLog result to Java as a fresh local reference; null becomes IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetChatLog (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ChatLog);
		}

		/// <summary>
		/// Called through the name in ChatLog's Register attribute, and only when a managed
		/// subclass needs its natives registered.
		/// </summary>
		static Delegate GetGetChatLogHandler ()
		{
			if (cb_getChatLog == null)
				cb_getChatLog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChatLog);
			return cb_getChatLog;
		}

		/// <summary>
		/// Like Agents, yields an untyped Java.Util.LinkedHashMap straight from Java, with a fresh
		/// JNI call on each read.
		/// </summary>
		public virtual unsafe global::Java.Util.LinkedHashMap ChatLog {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='getChatLog' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChatLog", "()Ljava/util/LinkedHashMap;", "GetGetChatLogHandler")]
			get {
				// The key's "()" means no arguments and its return part names
				// java.util.LinkedHashMap.
				const string __id = "getChatLog.()Ljava/util/LinkedHashMap;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef releases the local reference after wrapping; null from Java
				// gives null here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the lazily created callback delegate for getChattingStatus.
		/// </summary>
		static Delegate cb_getChattingStatus;
		/// <summary>
		/// DoNotTransfer is required because the Java caller still owns native__this; releasing it
		/// here would invalidate the caller's reference.
		/// </summary>
		static IntPtr n_GetChattingStatus (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ChattingStatus);
		}

		/// <summary>
		/// Named by ChattingStatus's Register attribute; it builds the wrapped delegate once and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetChattingStatusHandler ()
		{
			if (cb_getChattingStatus == null)
				cb_getChattingStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChattingStatus);
			return cb_getChattingStatus;
		}

		/// <summary>
		/// A model object read through JNI on every access, with no managed-side caching.
		/// </summary>
		public virtual unsafe global::Com.Velribex.Android.Sdk.Model.ChattingStatus ChattingStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='getChattingStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChattingStatus", "()Lcom/velribex/android/sdk/model/ChattingStatus;", "GetGetChattingStatusHandler")]
			get {
				// The lookup key pairs getChattingStatus with its zero-argument signature that
				// returns com/velribex/android/sdk/model/ChattingStatus.
				const string __id = "getChattingStatus.()Lcom/velribex/android/sdk/model/ChattingStatus;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is wrapped as the managed ChattingStatus type, and
				// the wrapper takes over the reference.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.ChattingStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the lazily created callback delegate for getConnection.
		/// </summary>
		static Delegate cb_getConnection;
		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed path for getConnection: it resolves the peer, reads the possibly
			// overridden Connection property and returns a local reference, or IntPtr.Zero for
			// null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Connection);
		}

		/// <summary>
		/// Resolved by name through the Register attribute on Connection; the cached delegate keeps
		/// the same native entry for later registrations.
		/// </summary>
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection == null)
				cb_getConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnection);
			return cb_getConnection;
		}

		/// <summary>
		/// Each access makes a JNI call and wraps whatever Connection object the Java side returns
		/// at that moment.
		/// </summary>
		public virtual unsafe global::Com.Velribex.Android.Sdk.Model.Connection Connection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='getConnection' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConnection", "()Lcom/velribex/android/sdk/model/Connection;", "GetGetConnectionHandler")]
			get {
				// The key ties the getConnection name to its JNI signature; both parts must match
				// the Java declaration.
				const string __id = "getConnection.()Lcom/velribex/android/sdk/model/Connection;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps and takes ownership of the returned local reference; a Java null stays
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Connection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the lazily built callback delegate for getDepartments.
		/// </summary>
		static Delegate cb_getDepartments;
		static IntPtr n_GetDepartments (IntPtr jnienv, IntPtr native__this)
		{
			// Unlike the other getters, the managed value is an IDictionary<string, Department>,
			// so JavaDictionary<string, Department>.ToLocalJniHandle turns it into a Java Map
			// reference before returning it. Passing the dictionary to JNIEnv.ToLocalJniHandle
			// would not work for a plain managed dictionary, which is not a Java object.
			return global::Android.Runtime.JavaDictionary<string, Com.Velribex.Android.Sdk.Model.Department>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Departments);
		}

		/// <summary>
		/// Same lazy delegate pattern; the Func signature is unchanged because the map still
		/// crosses JNI as one reference.
		/// </summary>
		static Delegate GetGetDepartmentsHandler ()
		{
			if (cb_getDepartments == null)
				cb_getDepartments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDepartments);
			return cb_getDepartments;
		}

		/// <summary>
		/// Java declares getDepartments as returning Map, and this property presents it as a typed
		/// IDictionary&lt;string, Department&gt;. For example, departments["sales"] looks up the
		/// Java map with a Java String key and wraps the value as a Department.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Velribex.Android.Sdk.Model.Department> Departments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='getDepartments' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDepartments", "()Ljava/util/Map;", "GetGetDepartmentsHandler")]
			get {
				// The signature returns Ljava/util/Map;, the declared interface, not a concrete
				// map class; the key must keep that form to match.
				const string __id = "getDepartments.()Ljava/util/Map;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle builds the typed dictionary view over the returned Map and takes
				// over the local reference. A Java null gives null, not an empty dictionary.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Velribex.Android.Sdk.Model.Department>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the lazily created callback delegate for getFileSending.
		/// </summary>
		static Delegate cb_getFileSending;
		static IntPtr n_GetFileSending (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed bridge for getFileSending, built like n_GetAccount: a borrowed this
			// reference and a fresh local reference for the result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).FileSending);
		}

		static Delegate GetGetFileSendingHandler ()
		{
			if (cb_getFileSending == null)
				cb_getFileSending = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileSending);
			return cb_getFileSending;
		}

		/// <summary>
		/// Re-reads getFileSending() from Java on every access.
		/// </summary>
		public virtual unsafe global::Com.Velribex.Android.Sdk.Model.FileSending FileSending {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='getFileSending' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFileSending", "()Lcom/velribex/android/sdk/model/FileSending;", "GetGetFileSendingHandler")]
			get {
				// Lookup key for getFileSending: no parameters, returning
				// com/velribex/android/sdk/model/FileSending.
				const string __id = "getFileSending.()Lcom/velribex/android/sdk/model/FileSending;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.FileSending> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the lazily created callback delegate for getForms.
		/// </summary>
		static Delegate cb_getForms;
		static IntPtr n_GetForms (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's getForms call to the virtual Forms property of the managed peer and
			// returns the result as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Forms);
		}

		static Delegate GetGetFormsHandler ()
		{
			if (cb_getForms == null)
				cb_getForms = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetForms);
			return cb_getForms;
		}

		/// <summary>
		/// Returns the Java Forms object wrapped for managed use; nothing is stored between reads.
		/// </summary>
		public virtual unsafe global::Com.Velribex.Android.Sdk.Model.Forms Forms {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='getForms' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getForms", "()Lcom/velribex/android/sdk/model/Forms;", "GetGetFormsHandler")]
			get {
				const string __id = "getForms.()Lcom/velribex/android/sdk/model/Forms;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the local reference; a Java null comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Forms> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the lazily created callback delegate for getProfile.
		/// </summary>
		static Delegate cb_getProfile;
		static IntPtr n_GetProfile (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed bridge for getProfile, resolving the peer with DoNotTransfer and
			// returning IntPtr.Zero if Profile is null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Profile);
		}

		static Delegate GetGetProfileHandler ()
		{
			if (cb_getProfile == null)
				cb_getProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProfile);
			return cb_getProfile;
		}

		/// <summary>
		/// Each read calls getProfile() through JNI and wraps the returned model object.
		/// </summary>
		public virtual unsafe global::Com.Velribex.Android.Sdk.Model.Profile Profile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='getProfile' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getProfile", "()Lcom/velribex/android/sdk/model/Profile;", "GetGetProfileHandler")]
			get {
				const string __id = "getProfile.()Lcom/velribex/android/sdk/model/Profile;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the new wrapper, which releases
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Model.Profile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for addAccountObserver, created on first use by the
		/// handler method below.
		/// </summary>
		static Delegate cb_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_;
		/// <summary>
		/// Java calls this when addAccountObserver is invoked on an object whose managed type is a
		/// subclass. There are three pointers: the JNI environment, the target object and the
		/// observer argument. The third pointer may be IntPtr.Zero, in which case observer is null
		/// when forwarded.
		/// </summary>
		static IntPtr n_AddAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			// The Java caller owns native__this, so it is borrowed with DoNotTransfer and not
			// released here.
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The observer reference is also borrowed. GetObject gives back the managed
			// AccountObserver for it, so a subclass override receives a managed object, not a raw
			// pointer.
			global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.AccountObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a subclass override runs. The returned IObservableTrigger,
			// which is a Java object, goes back as a new local reference, or IntPtr.Zero for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddAccountObserver (observer));
		}

		/// <summary>
		/// The Func&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt; type matches n_AddAccountObserver: three
		/// incoming pointers and one returned reference. The delegate is built once and then
		/// cached.
		/// </summary>
		static Delegate GetAddAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_Handler ()
		{
			if (cb_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ == null)
				cb_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_);
			return cb_addAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='addAccountObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.AccountObserver']]"
		[global::Android.Runtime.Register ("addAccountObserver", "(Lcom/velribex/android/sdk/data/observers/AccountObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_Handler")]
		public virtual unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddAccountObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver observer)
		{
			// In the signature, the part in parentheses lists a single AccountObserver parameter
			// and the part after it names the return class,
			// com/velribex/android/sdk/api/ObservableTrigger. The managed return type is the
			// interface IObservableTrigger bound to that Java type.
			const string __id = "addAccountObserver.(Lcom/velribex/android/sdk/data/observers/AccountObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;";
			try {
				// The argument array lives on the stack and is valid only during this call, which
				// is enough because JNI reads the arguments before the call returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null observer is passed as IntPtr.Zero, which Java receives as null. Whatever
				// the Java method then does with null happens on the Java side and may come back
				// as an exception from the invoke call.
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				// For an exact PathDataSource the Java method is called virtually; for a managed
				// subclass it is called non-virtually, so base.AddAccountObserver from an override
				// does not re-enter the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject with the interface type yields a managed IObservableTrigger for the
				// returned local reference and releases that reference. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// In finally, KeepAlive keeps observer reachable until the JNI call has finished,
				// even when it throws. Otherwise the observer's wrapper could be collected while
				// Java is still using the raw handle copied into __args.
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for addAgentsObserver; built on first request.
		/// </summary>
		static Delegate cb_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_;
		static IntPtr n_AddAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Borrows the Java observer reference and resolves it to a managed AgentsObserver;
			// IntPtr.Zero turns into null.
			global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddAgentsObserver (observer));
		}

		/// <summary>
		/// Named by the Register attribute on AddAgentsObserver and used only when a managed
		/// subclass's natives are registered.
		/// </summary>
		static Delegate GetAddAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_Handler ()
		{
			if (cb_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ == null)
				cb_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_);
			return cb_addAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='addAgentsObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.AgentsObserver']]"
		[global::Android.Runtime.Register ("addAgentsObserver", "(Lcom/velribex/android/sdk/data/observers/AgentsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_Handler")]
		public virtual unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddAgentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver observer)
		{
			// The key takes one AgentsObserver and returns an ObservableTrigger; it must match the
			// Java method exactly for the lookup to succeed.
			const string __id = "addAgentsObserver.(Lcom/velribex/android/sdk/data/observers/AgentsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is copied out before the call, and observer == null maps to a Java
				// null argument.
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the observer alive across the JNI call so the handle copied above stays
				// valid until Java returns.
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for addChatLogObserver.
		/// </summary>
		static Delegate cb_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_;
		static IntPtr n_AddChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The observer from Java is borrowed, not owned, and is resolved to a managed
			// ChatLogObserver wrapper before the virtual call.
			global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddChatLogObserver (observer));
		}

		static Delegate GetAddChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_Handler ()
		{
			if (cb_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ == null)
				cb_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_);
			return cb_addChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='addChatLogObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.ChatLogObserver']]"
		[global::Android.Runtime.Register ("addChatLogObserver", "(Lcom/velribex/android/sdk/data/observers/ChatLogObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_Handler")]
		public virtual unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddChatLogObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver observer)
		{
			// Lookup key for addChatLogObserver: one ChatLogObserver parameter, an
			// ObservableTrigger result.
			const string __id = "addChatLogObserver.(Lcom/velribex/android/sdk/data/observers/ChatLogObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Stores the observer's handle, or IntPtr.Zero for null, as the single JNI
				// argument.
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for addChattingStatusObserver.
		/// </summary>
		static Delegate cb_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_;
		static IntPtr n_AddChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the possibly overridden AddChattingStatusObserver and returns the
			// trigger to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddChattingStatusObserver (observer));
		}

		static Delegate GetAddChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_Handler ()
		{
			if (cb_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ == null)
				cb_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_);
			return cb_addChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='addChattingStatusObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.ChattingStatusObserver']]"
		[global::Android.Runtime.Register ("addChattingStatusObserver", "(Lcom/velribex/android/sdk/data/observers/ChattingStatusObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_Handler")]
		public virtual unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddChattingStatusObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver observer)
		{
			// One ChattingStatusObserver in, one ObservableTrigger out, by the JNI signature in
			// this key.
			const string __id = "addChattingStatusObserver.(Lcom/velribex/android/sdk/data/observers/ChattingStatusObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned trigger and releases the local reference; no trigger object
				// is kept on this side.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for addConnectionObserver.
		/// </summary>
		static Delegate cb_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_;
		static IntPtr n_AddConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Resolves the borrowed observer reference to a managed ConnectionObserver; a null
			// reference gives null.
			global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddConnectionObserver (observer));
		}

		static Delegate GetAddConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_Handler ()
		{
			if (cb_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ == null)
				cb_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_);
			return cb_addConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='addConnectionObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.ConnectionObserver']]"
		[global::Android.Runtime.Register ("addConnectionObserver", "(Lcom/velribex/android/sdk/data/observers/ConnectionObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_Handler")]
		public virtual unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddConnectionObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver observer)
		{
			const string __id = "addConnectionObserver.(Lcom/velribex/android/sdk/data/observers/ConnectionObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument packing as the other add methods: the single slot holds the
				// observer handle or IntPtr.Zero.
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for addDepartmentsObserver.
		/// </summary>
		static Delegate cb_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_;
		static IntPtr n_AddDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method and turns its managed trigger result back into a JNI local
			// reference for the Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddDepartmentsObserver (observer));
		}

		static Delegate GetAddDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_Handler ()
		{
			if (cb_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ == null)
				cb_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_);
			return cb_addDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='addDepartmentsObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.DepartmentsObserver']]"
		[global::Android.Runtime.Register ("addDepartmentsObserver", "(Lcom/velribex/android/sdk/data/observers/DepartmentsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_Handler")]
		public virtual unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddDepartmentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver observer)
		{
			const string __id = "addDepartmentsObserver.(Lcom/velribex/android/sdk/data/observers/DepartmentsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the observer's handle, and Java null when observer is null.
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for addFileSendingObserver.
		/// </summary>
		static Delegate cb_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_;
		static IntPtr n_AddFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Runs the subclass's AddFileSendingObserver and returns its trigger to Java, or
			// IntPtr.Zero for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddFileSendingObserver (observer));
		}

		static Delegate GetAddFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_Handler ()
		{
			if (cb_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ == null)
				cb_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_);
			return cb_addFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='addFileSendingObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.FileSendingObserver']]"
		[global::Android.Runtime.Register ("addFileSendingObserver", "(Lcom/velribex/android/sdk/data/observers/FileSendingObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_Handler")]
		public virtual unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddFileSendingObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver observer)
		{
			const string __id = "addFileSendingObserver.(Lcom/velribex/android/sdk/data/observers/FileSendingObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The caller receives a managed wrapper around the Java trigger; the local
				// reference itself is released here.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for addFormsObserver.
		/// </summary>
		static Delegate cb_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_;
		static IntPtr n_AddFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Borrows and resolves the Java FormsObserver argument before forwarding it.
			global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.FormsObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddFormsObserver (observer));
		}

		static Delegate GetAddFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_Handler ()
		{
			if (cb_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ == null)
				cb_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_);
			return cb_addFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='addFormsObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.FormsObserver']]"
		[global::Android.Runtime.Register ("addFormsObserver", "(Lcom/velribex/android/sdk/data/observers/FormsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_Handler")]
		public virtual unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddFormsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver observer)
		{
			const string __id = "addFormsObserver.(Lcom/velribex/android/sdk/data/observers/FormsObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the FormsObserver reachable until the JNI call has returned or thrown.
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for addProfileObserver.
		/// </summary>
		static Delegate cb_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_;
		static IntPtr n_AddProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual AddProfileObserver and converts the returned trigger into a
			// local reference for Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddProfileObserver (observer));
		}

		static Delegate GetAddProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_Handler ()
		{
			if (cb_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ == null)
				cb_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_);
			return cb_addProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='addProfileObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.ProfileObserver']]"
		[global::Android.Runtime.Register ("addProfileObserver", "(Lcom/velribex/android/sdk/data/observers/ProfileObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;", "GetAddProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_Handler")]
		public virtual unsafe global::Com.Velribex.Android.Sdk.Api.IObservableTrigger AddProfileObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver observer)
		{
			const string __id = "addProfileObserver.(Lcom/velribex/android/sdk/data/observers/ProfileObserver;)Lcom/velribex/android/sdk/api/ObservableTrigger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java ObservableTrigger result as IObservableTrigger, taking over its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Velribex.Android.Sdk.Api.IObservableTrigger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for clear, created on first request.
		/// </summary>
		static Delegate cb_clear;
		/// <summary>
		/// This callback returns void, so nothing is converted back for Java; it only resolves the
		/// borrowed peer and calls the virtual Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}

		/// <summary>
		/// Uses Action&lt;IntPtr, IntPtr&gt; rather than Func because clear takes no arguments and
		/// returns nothing.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// "()V" means no parameters and a void return.
			const string __id = "clear.()V";
			// With no arguments to keep alive there is no try/finally; null stands for the empty
			// argument list. The dispatch rule is the same virtual-or-non-virtual choice as the
			// getters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for deleteAccountObserver.
		/// </summary>
		static Delegate cb_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_;
		/// <summary>
		/// Void callback taking the environment, the borrowed this reference and the borrowed
		/// observer reference; nothing is returned to Java.
		/// </summary>
		static void n_DeleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.AccountObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DeleteAccountObserver (observer);
		}

		/// <summary>
		/// Action&lt;IntPtr, IntPtr, IntPtr&gt; matches the three incoming pointers of
		/// n_DeleteAccountObserver and its void return.
		/// </summary>
		static Delegate GetDeleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_Handler ()
		{
			if (cb_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ == null)
				cb_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_);
			return cb_deleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='deleteAccountObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.AccountObserver']]"
		[global::Android.Runtime.Register ("deleteAccountObserver", "(Lcom/velribex/android/sdk/data/observers/AccountObserver;)V", "GetDeleteAccountObserver_Lcom_velribex_android_sdk_data_observers_AccountObserver_Handler")]
		public virtual unsafe void DeleteAccountObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AccountObserver observer)
		{
			// The trailing V in the signature marks the void return, so InvokeVirtualVoidMethod is
			// used and there is no result to wrap.
			const string __id = "deleteAccountObserver.(Lcom/velribex/android/sdk/data/observers/AccountObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				// A null observer arrives at Java as null; what the Java method does with it is
				// decided there.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the observer alive until Java has finished with its handle, whether the
				// call returns or throws.
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for deleteAgentsObserver.
		/// </summary>
		static Delegate cb_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_;
		static void n_DeleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override sees the managed AgentsObserver
			// resolved from Java's borrowed reference.
			__this.DeleteAgentsObserver (observer);
		}

		static Delegate GetDeleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_Handler ()
		{
			if (cb_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ == null)
				cb_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_);
			return cb_deleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='deleteAgentsObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.AgentsObserver']]"
		[global::Android.Runtime.Register ("deleteAgentsObserver", "(Lcom/velribex/android/sdk/data/observers/AgentsObserver;)V", "GetDeleteAgentsObserver_Lcom_velribex_android_sdk_data_observers_AgentsObserver_Handler")]
		public virtual unsafe void DeleteAgentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.AgentsObserver observer)
		{
			const string __id = "deleteAgentsObserver.(Lcom/velribex/android/sdk/data/observers/AgentsObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Void JNI call with the one observer argument; for managed subclasses it
				// dispatches non-virtually.
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for deleteChatLogObserver.
		/// </summary>
		static Delegate cb_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_;
		static void n_DeleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to DeleteChatLogObserver on the managed peer; nothing goes
			// back.
			__this.DeleteChatLogObserver (observer);
		}

		static Delegate GetDeleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_Handler ()
		{
			if (cb_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ == null)
				cb_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_);
			return cb_deleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='deleteChatLogObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.ChatLogObserver']]"
		[global::Android.Runtime.Register ("deleteChatLogObserver", "(Lcom/velribex/android/sdk/data/observers/ChatLogObserver;)V", "GetDeleteChatLogObserver_Lcom_velribex_android_sdk_data_observers_ChatLogObserver_Handler")]
		public virtual unsafe void DeleteChatLogObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChatLogObserver observer)
		{
			const string __id = "deleteChatLogObserver.(Lcom/velribex/android/sdk/data/observers/ChatLogObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				// Passes the single ChatLogObserver handle, or a Java null, to the void Java
				// method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for deleteChattingStatusObserver.
		/// </summary>
		static Delegate cb_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_;
		static void n_DeleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Runs the possibly overridden DeleteChattingStatusObserver with the managed form of
			// Java's observer argument.
			__this.DeleteChattingStatusObserver (observer);
		}

		static Delegate GetDeleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_Handler ()
		{
			if (cb_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ == null)
				cb_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_);
			return cb_deleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='deleteChattingStatusObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.ChattingStatusObserver']]"
		[global::Android.Runtime.Register ("deleteChattingStatusObserver", "(Lcom/velribex/android/sdk/data/observers/ChattingStatusObserver;)V", "GetDeleteChattingStatusObserver_Lcom_velribex_android_sdk_data_observers_ChattingStatusObserver_Handler")]
		public virtual unsafe void DeleteChattingStatusObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ChattingStatusObserver observer)
		{
			const string __id = "deleteChattingStatusObserver.(Lcom/velribex/android/sdk/data/observers/ChattingStatusObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Void invocation with one argument; no local reference comes back, so nothing
				// needs releasing.
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for deleteConnectionObserver.
		/// </summary>
		static Delegate cb_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_;
		static void n_DeleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed peer's DeleteConnectionObserver; both references stay owned
			// by the Java caller.
			__this.DeleteConnectionObserver (observer);
		}

		static Delegate GetDeleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_Handler ()
		{
			if (cb_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ == null)
				cb_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_);
			return cb_deleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='deleteConnectionObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.ConnectionObserver']]"
		[global::Android.Runtime.Register ("deleteConnectionObserver", "(Lcom/velribex/android/sdk/data/observers/ConnectionObserver;)V", "GetDeleteConnectionObserver_Lcom_velribex_android_sdk_data_observers_ConnectionObserver_Handler")]
		public virtual unsafe void DeleteConnectionObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ConnectionObserver observer)
		{
			const string __id = "deleteConnectionObserver.(Lcom/velribex/android/sdk/data/observers/ConnectionObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the ConnectionObserver reachable through the call so its handle in __args
				// stays valid.
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for deleteDepartmentsObserver.
		/// </summary>
		static Delegate cb_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_;
		static void n_DeleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Hands the resolved DepartmentsObserver to the virtual delete method; a null
			// reference from Java arrives as null.
			__this.DeleteDepartmentsObserver (observer);
		}

		static Delegate GetDeleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_Handler ()
		{
			if (cb_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ == null)
				cb_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_);
			return cb_deleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='deleteDepartmentsObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.DepartmentsObserver']]"
		[global::Android.Runtime.Register ("deleteDepartmentsObserver", "(Lcom/velribex/android/sdk/data/observers/DepartmentsObserver;)V", "GetDeleteDepartmentsObserver_Lcom_velribex_android_sdk_data_observers_DepartmentsObserver_Handler")]
		public virtual unsafe void DeleteDepartmentsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.DepartmentsObserver observer)
		{
			const string __id = "deleteDepartmentsObserver.(Lcom/velribex/android/sdk/data/observers/DepartmentsObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				// Void JNI call carrying the observer's handle or IntPtr.Zero.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for deleteFileSendingObserver.
		/// </summary>
		static Delegate cb_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_;
		static void n_DeleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards Java's deleteFileSendingObserver call to the managed override with the
			// resolved observer.
			__this.DeleteFileSendingObserver (observer);
		}

		static Delegate GetDeleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_Handler ()
		{
			if (cb_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ == null)
				cb_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_);
			return cb_deleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='deleteFileSendingObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.FileSendingObserver']]"
		[global::Android.Runtime.Register ("deleteFileSendingObserver", "(Lcom/velribex/android/sdk/data/observers/FileSendingObserver;)V", "GetDeleteFileSendingObserver_Lcom_velribex_android_sdk_data_observers_FileSendingObserver_Handler")]
		public virtual unsafe void DeleteFileSendingObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FileSendingObserver observer)
		{
			const string __id = "deleteFileSendingObserver.(Lcom/velribex/android/sdk/data/observers/FileSendingObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				// One-argument void call; virtual for exact PathDataSource instances, non-virtual
				// for subclasses.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for deleteFormsObserver.
		/// </summary>
		static Delegate cb_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_;
		static void n_DeleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.FormsObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual DeleteFormsObserver on the peer; nothing is returned to Java.
			__this.DeleteFormsObserver (observer);
		}

		static Delegate GetDeleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_Handler ()
		{
			if (cb_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ == null)
				cb_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_);
			return cb_deleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='deleteFormsObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.FormsObserver']]"
		[global::Android.Runtime.Register ("deleteFormsObserver", "(Lcom/velribex/android/sdk/data/observers/FormsObserver;)V", "GetDeleteFormsObserver_Lcom_velribex_android_sdk_data_observers_FormsObserver_Handler")]
		public virtual unsafe void DeleteFormsObserver (global::Com.Velribex.Android.Sdk.Data.Observers.FormsObserver observer)
		{
			const string __id = "deleteFormsObserver.(Lcom/velribex/android/sdk/data/observers/FormsObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				// Sends the FormsObserver handle, or Java null, to the void Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Cached callback delegate for deleteObservers.
		/// </summary>
		static Delegate cb_deleteObservers;
		/// <summary>
		/// No-argument void callback: it resolves the borrowed peer and calls the virtual
		/// DeleteObservers.
		/// </summary>
		static void n_DeleteObservers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DeleteObservers ();
		}

		/// <summary>
		/// Uses the two-pointer Action shape, like GetClearHandler, since deleteObservers takes
		/// nothing and returns nothing.
		/// </summary>
		static Delegate GetDeleteObserversHandler ()
		{
			if (cb_deleteObservers == null)
				cb_deleteObservers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteObservers);
			return cb_deleteObservers;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='deleteObservers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteObservers", "()V", "GetDeleteObserversHandler")]
		public virtual unsafe void DeleteObservers ()
		{
			// The key names deleteObservers with "()V": no parameters, void return.
			const string __id = "deleteObservers.()V";
			// Passes null for the empty argument list; as no managed argument has to stay
			// reachable, no KeepAlive is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for deleteProfileObserver.
		/// </summary>
		static Delegate cb_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_;
		static void n_DeleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::Com.Velribex.Android.Sdk.Data.PathDataSource __this = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.PathDataSource> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver observer = global::Java.Lang.Object.GetObject<Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the virtual DeleteProfileObserver with the managed
			// ProfileObserver resolved from the borrowed reference.
			__this.DeleteProfileObserver (observer);
		}

		static Delegate GetDeleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_Handler ()
		{
			if (cb_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ == null)
				cb_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_);
			return cb_deleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velribex.android.sdk.data']/class[@name='PathDataSource']/method[@name='deleteProfileObserver' and count(parameter)=1 and parameter[1][@type='com.velribex.android.sdk.data.observers.ProfileObserver']]"
		[global::Android.Runtime.Register ("deleteProfileObserver", "(Lcom/velribex/android/sdk/data/observers/ProfileObserver;)V", "GetDeleteProfileObserver_Lcom_velribex_android_sdk_data_observers_ProfileObserver_Handler")]
		public virtual unsafe void DeleteProfileObserver (global::Com.Velribex.Android.Sdk.Data.Observers.ProfileObserver observer)
		{
			// One ProfileObserver parameter and a void return, as the signature in this key
			// states.
			const string __id = "deleteProfileObserver.(Lcom/velribex/android/sdk/data/observers/ProfileObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : observer.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the ProfileObserver alive until the JNI call completes, so its handle is
				// not released while Java still uses it.
				global::System.GC.KeepAlive (observer);
			}
		}

	}
}
#pragma warning restore 1591
