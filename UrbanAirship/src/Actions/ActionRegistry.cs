/*
 * Exposes a Java action registry to managed code through JNI peers. Each member converts its
 * arguments into JNI values, calls the matching Java method through the shared _members table
 * using a "name.signature" key, and wraps any returned reference as a managed peer. ActionRegistry
 * hands out Entry objects, which carry an action, its names, per-situation overrides and an
 * optional predicate. A managed delegate can act as that predicate through FuncPredicate.
 * IPredicateInvoker wraps predicates implemented in Java and routes Java calls of apply into
 * managed implementations. Local references made for strings and arrays are deleted in finally
 * blocks, and GC.KeepAlive keeps passed peers reachable until the Java call has returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Actions
{
	[global::Android.Runtime.RegisterAttribute ("com/urbanairship/actions/ActionRegistry", DoNotGenerateAcw=true)]
	public sealed class ActionRegistry : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by the static _members table; the new modifier hides
		/// the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every invocation in this class goes through this table, so overriding it binds instance
		/// calls to the Java class named in _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this binding's own Java class and managed type, taken from
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether the new peer takes ownership
		/// of that reference or leaves it with the caller.
		/// </summary>
		internal ActionRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry']/constructor[@name='ActionRegistry' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ActionRegistry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so a nonzero Handle here means a Java
			// instance is already attached, and the method returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Construction runs in two steps. Start allocates the Java object for the runtime type
			// of this, the handle is then bound to the peer, and finish runs the no-argument Java
			// constructor against that bound peer.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the returned local reference to this peer, which then owns
			// it.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry']/method[@name='getEntries' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.ICollection<global::UrbanAirship.Actions.ActionRegistry.Entry> Entries {
			[global::Android.Runtime.RegisterAttribute ("getEntries", "()Ljava/util/Set;", "")]
			get {
				// The Java Set is returned as a JavaSet view over the Java collection, which takes
				// ownership of the local reference from the call.
				return global::Android.Runtime.JavaSet<global::UrbanAirship.Actions.ActionRegistry.Entry>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEntries.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry']/method[@name='getEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("getEntry", "(Ljava/lang/String;)Lcom/urbanairship/actions/ActionRegistry$Entry;", "")]
		public unsafe global::UrbanAirship.Actions.ActionRegistry.Entry GetEntry (string name)
		{
			// The managed string becomes a Java string local reference, and the finally block
			// deletes it even if the Java call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getEntry.(Ljava/lang/String;)Lcom/urbanairship/actions/ActionRegistry$Entry;", this, __args);
				// The returned Entry reference is wrapped as a managed peer, which takes ownership
				// of the local reference.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionRegistry.Entry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry']/method[@name='registerAction' and count(parameter)=2 and parameter[1][@type='com.urbanairship.actions.Action'] and parameter[2][@type='java.lang.String...']]"
		[global::Android.Runtime.RegisterAttribute ("registerAction", "(Lcom/urbanairship/actions/Action;[Ljava/lang/String;)Lcom/urbanairship/actions/ActionRegistry$Entry;", "")]
		public unsafe global::UrbanAirship.Actions.ActionRegistry.Entry RegisterAction (global::UrbanAirship.Actions.Action action, params string[] names)
		{
			// With params, a call such as RegisterAction(a, "x", "y") arrives as a two-element
			// names array, which becomes a Java String[] local reference here.
			IntPtr native_names = JNIEnv.NewArray (names);
			global::UrbanAirship.Actions.ActionRegistry.Entry __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null action is passed to Java as a null reference (IntPtr.Zero) rather than
				// throwing on the managed side.
				__args [0] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				__args [1] = new JniArgumentValue (native_names);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("registerAction.(Lcom/urbanairship/actions/Action;[Ljava/lang/String;)Lcom/urbanairship/actions/ActionRegistry$Entry;", this, __args);
				__ret = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionRegistry.Entry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back of Java array contents into names and the deletion of the local
				// reference run only when names is non-null, and they run whether or not the call
				// succeeded.
				if (names != null) {
					JNIEnv.CopyArray (native_names, names);
					JNIEnv.DeleteLocalRef (native_names);
				}
			}
			// Keeps the action peer and the array reachable until after the Java call, so their
			// handles stay valid while Java uses them.
			GC.KeepAlive (action);
			GC.KeepAlive (names);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry']/method[@name='registerAction' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String...']]"
		[global::Android.Runtime.RegisterAttribute ("registerAction", "(Ljava/lang/Class;[Ljava/lang/String;)Lcom/urbanairship/actions/ActionRegistry$Entry;", "")]
		public unsafe global::UrbanAirship.Actions.ActionRegistry.Entry RegisterAction (global::Java.Lang.Class clazz, params string[] names)
		{
			// Same marshalling as the Action overload, but the action is identified by its Java
			// Class instead of an instance.
			IntPtr native_names = JNIEnv.NewArray (names);
			global::UrbanAirship.Actions.ActionRegistry.Entry __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_names);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("registerAction.(Ljava/lang/Class;[Ljava/lang/String;)Lcom/urbanairship/actions/ActionRegistry$Entry;", this, __args);
				__ret = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionRegistry.Entry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (names != null) {
					JNIEnv.CopyArray (native_names, names);
					JNIEnv.DeleteLocalRef (native_names);
				}
			}
			GC.KeepAlive (clazz);
			GC.KeepAlive (names);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry']/method[@name='registerDefaultActions' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("registerDefaultActions", "(Landroid/content/Context;)V", "")]
		public unsafe void RegisterDefaultActions (global::Android.Content.Context context)
		{
			// The key combines the Java method name and its JNI signature, which is how the
			// _members table looks up the method.
			const string __id = "registerDefaultActions.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A void call, so nothing is wrapped and no local reference needs releasing; only
			// context is kept alive afterwards.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (context);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry']/method[@name='unregisterAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("unregisterAction", "(Ljava/lang/String;)V", "")]
		public unsafe void UnregisterAction (string name)
		{
			// Uses the same string handling as GetEntry: a local reference is created, then freed
			// in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unregisterAction.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// A static table bound to the Java class name and shared by every instance. Each method
		/// string used above is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/actions/ActionRegistry", typeof (ActionRegistry));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry.Entry']"
		[global::Android.Runtime.RegisterAttribute ("com/urbanairship/actions/ActionRegistry$Entry", DoNotGenerateAcw=true)]
		public sealed class Entry : global::Java.Lang.Object {
			/// <summary>
			/// Wraps the delegate in a FuncPredicate peer and assigns it through the Predicate
			/// setter, so Java receives an object implementing its Predicate interface.
			/// </summary>
			public void SetPredicate (System.Func<global::UrbanAirship.Actions.ActionArguments, bool> predicate)
			{
				Predicate = new FuncPredicate (predicate);
			}

			/// <summary>
			/// The Entry peer repeats the outer class's peer plumbing with its own _members table
			/// for the nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when Java returns an Entry, for example from GetEntry or RegisterAction, to
			/// wrap the existing reference.
			/// </summary>
			internal Entry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry.Entry']/method[@name='getDefaultAction' and count(parameter)=0]"
			public unsafe global::UrbanAirship.Actions.Action DefaultAction {
				[global::Android.Runtime.RegisterAttribute ("getDefaultAction", "()Lcom/urbanairship/actions/Action;", "")]
				get {
					// The returned Java Action is wrapped as a managed peer that owns the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.Action> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDefaultAction.()Lcom/urbanairship/actions/Action;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.RegisterAttribute ("setDefaultAction", "(Lcom/urbanairship/actions/Action;)V", "")]
				set {
					// The setter passes null as IntPtr.Zero and keeps value alive until
					// setDefaultAction returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setDefaultAction.(Lcom/urbanairship/actions/Action;)V", this, __args);
					GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry.Entry']/method[@name='getNames' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<string> Names {
				[global::Android.Runtime.RegisterAttribute ("getNames", "()Ljava/util/List;", "")]
				get {
					// The Java List is exposed as a JavaList view of strings over the returned
					// reference.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getNames.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry.Entry']/method[@name='getPredicate' and count(parameter)=0]"
			public unsafe global::UrbanAirship.Actions.ActionRegistry.IPredicate Predicate {
				[global::Android.Runtime.RegisterAttribute ("getPredicate", "()Lcom/urbanairship/actions/ActionRegistry$Predicate;", "")]
				get {
					// The Register attribute on IPredicate names IPredicateInvoker, so a predicate
					// implemented in Java comes back wrapped by that invoker type.
					return global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionRegistry.IPredicate> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPredicate.()Lcom/urbanairship/actions/ActionRegistry$Predicate;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.RegisterAttribute ("setPredicate", "(Lcom/urbanairship/actions/ActionRegistry$Predicate;)V", "")]
				set {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setPredicate.(Lcom/urbanairship/actions/ActionRegistry$Predicate;)V", this, __args);
					GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry.Entry']/method[@name='getActionForSituation' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("getActionForSituation", "(I)Lcom/urbanairship/actions/Action;", "")]
			public unsafe global::UrbanAirship.Actions.Action GetActionForSituation (int situation)
			{
				// The situation int is passed as a plain JNI int, so no reference has to be freed
				// afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (situation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getActionForSituation.(I)Lcom/urbanairship/actions/Action;", this, __args);
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/class[@name='ActionRegistry.Entry']/method[@name='setSituationOverride' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.urbanairship.actions.Action']]"
			[global::Android.Runtime.RegisterAttribute ("setSituationOverride", "(ILcom/urbanairship/actions/Action;)V", "")]
			public unsafe void SetSituationOverride (int situation, global::UrbanAirship.Actions.Action action)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (situation);
				// A null action is sent as a null reference, and the action peer is kept alive
				// until the call finishes.
				__args [1] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setSituationOverride.(ILcom/urbanairship/actions/Action;)V", this, __args);
				GC.KeepAlive (action);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/actions/ActionRegistry$Entry", typeof (Entry));
		}
		/// <summary>
		/// A Java-visible object that implements IPredicate by calling a managed delegate, which
		/// lets a lambda be handed to Java as a Predicate.
		/// </summary>
		internal class FuncPredicate : Java.Lang.Object, IPredicate {
			System.Func<global::UrbanAirship.Actions.ActionArguments,bool> predicate;

			public FuncPredicate (System.Func<global::UrbanAirship.Actions.ActionArguments,bool> predicate)
			{
				this.predicate = predicate;
			}

			public bool Apply (global::UrbanAirship.Actions.ActionArguments arguments)
			{
				// A null delegate makes Apply return false. For example, new
				// FuncPredicate(null).Apply(args) yields false, while a set delegate's result is
				// returned unchanged.
				bool __ret = false;
				if (predicate != null)
					__ret = predicate (arguments);
				return __ret;
			}
		}

		[global::Android.Runtime.RegisterAttribute ("com/urbanairship/actions/ActionRegistry$Predicate", DoNotGenerateAcw=true)]
		internal class IPredicateInvoker : global::Java.Lang.Object, IPredicate {

			/// <summary>
			/// A per-instance global reference to the runtime class of the wrapped Java object, not
			/// the interface. It is the class the method ID is looked up on and is released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;


			/// <summary>
			/// The Predicate interface class itself, used by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IPredicate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPredicate> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor initializer, before the base constructor takes the
			/// handle. If the object is not an instance of Predicate, it throws
			/// InvalidCastException naming the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.urbanairship.actions.ActionRegistry.Predicate"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deleting the global reference and then zeroing it means a second Dispose call
				// skips the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPredicateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The object's class arrives as a local reference. It is promoted to a global one
				// so it stays valid beyond the current JNI frame, and then the local reference is
				// deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// A single delegate shared by all instances, created the first time Java needs the
			/// apply callback.
			/// </summary>
			static Delegate cb_apply_Lcom_urbanairship_actions_ActionArguments_;
#pragma warning disable 0169
			static Delegate GetApply_Lcom_urbanairship_actions_ActionArguments_Handler ()
			{
				// The Register attribute on IPredicate.Apply names this handler.
				// JNINativeWrapper.CreateDelegate wraps n_Apply so the runtime can pass Java calls
				// into managed code.
				if (cb_apply_Lcom_urbanairship_actions_ActionArguments_ == null)
					cb_apply_Lcom_urbanairship_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_urbanairship_actions_ActionArguments_);
				return cb_apply_Lcom_urbanairship_actions_ActionArguments_;
			}
#pragma warning restore 0169

			/// <summary>
			/// Entry point when Java calls apply on a managed IPredicate. Both references belong to
			/// the Java caller, so they are looked up with DoNotTransfer and not released here.
			/// </summary>
			static bool n_Apply_Lcom_urbanairship_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IPredicate __this = global::Java.Lang.Object.GetObject<IPredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::UrbanAirship.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::UrbanAirship.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Dispatches to the managed implementation, for example FuncPredicate.Apply, and
				// hands its boolean back to Java.
				bool __ret = __this.Apply (p0);
				return __ret;
			}

			/// <summary>
			/// A per-instance cache of the apply method ID. It is resolved on the first Apply call,
			/// using the class held in class_ref.
			/// </summary>
			IntPtr id_apply_Lcom_urbanairship_actions_ActionArguments_;
			public unsafe bool Apply (global::UrbanAirship.Actions.ActionArguments p0)
			{
				if (id_apply_Lcom_urbanairship_actions_ActionArguments_ == IntPtr.Zero)
					id_apply_Lcom_urbanairship_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "apply", "(Lcom/urbanairship/actions/ActionArguments;)Z");
				JValue* __args = stackalloc JValue [1];
				// A null argument is passed as a null Java reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java object's own apply through the cached method ID, so the Java
				// implementation runs and its boolean result is returned.
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_apply_Lcom_urbanairship_actions_ActionArguments_, __args);
				return __ret;
			}

			/// <summary>
			/// Binds the invoker's peer members to the Predicate interface, which java_class_ref
			/// reads for validation.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/actions/ActionRegistry$Predicate", typeof (IPredicateInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.actions']/interface[@name='ActionRegistry.Predicate']"
		[Register ("com/urbanairship/actions/ActionRegistry$Predicate", "", "UrbanAirship.Actions.ActionRegistry/IPredicateInvoker")]
		public interface IPredicate : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.actions']/interface[@name='ActionRegistry.Predicate']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.urbanairship.actions.ActionArguments']]"
			[global::Android.Runtime.RegisterAttribute ("apply", "(Lcom/urbanairship/actions/ActionArguments;)Z", "GetApply_Lcom_urbanairship_actions_ActionArguments_Handler:UrbanAirship.Actions.ActionRegistry/IPredicateInvoker, PelroFen.Android.Core")]
			bool Apply (global::UrbanAirship.Actions.ActionArguments p0);

		}
	}
}
