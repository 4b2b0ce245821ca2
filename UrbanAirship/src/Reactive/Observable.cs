/*
 * Exposes a Java reactive stream class to .NET by forwarding every call through JNI to the Java
 * class registered as com/urbanairship/reactive/Observable. Static factories call Java static
 * methods, and instance operators call the Java method on this object's handle. Each result is a
 * fresh local reference, which is wrapped in a managed peer that takes ownership of it. Every
 * overridable operator is paired with a lazily built delegate and an n_ callback, so Java can call
 * back into a managed subclass that overrides it. All members resolve classes, methods and fields
 * through the single shared _members table, looked up by the "name.signature" strings in each __id
 * constant.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Linq;

namespace UrbanAirship.Reactive
{
	/// <summary>
	/// Maps this managed type to the existing Java class. DoNotGenerateAcw stops the build from
	/// producing a Java callable wrapper for it, because the Java class is supplied by the library
	/// itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/urbanairship/reactive/Observable", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class Observable : global::Java.Lang.Object {
		// Connector delegates for the overridable operators. Each one stays null until the runtime
		// asks for it through the handler named in the method's Register attribute, and is then
		// reused for every later registration.
		static Delegate cb_defaultIfEmpty_Ljava_lang_Object_;
		static Delegate cb_distinctUntilChanged;
		static Delegate cb_filter_Lcom_urbanairship_Predicate_;
		static Delegate cb_flatMap_Lcom_urbanairship_reactive_Function_;
		static Delegate cb_map_Lcom_urbanairship_reactive_Function_;
		static Delegate cb_observeOn_Lcom_urbanairship_reactive_Scheduler_;
		static Delegate cb_subscribe_Lcom_urbanairship_reactive_Observer_;
		static Delegate cb_subscribeOn_Lcom_urbanairship_reactive_Scheduler_;

		// Shared lookup table for this Java class. Every static call, instance call and field
		// access in the type goes through it, and it resolves members by the JNI name and
		// signature strings.
		private static readonly JniPeerMembers _members =	new XAPeerMembers ("com/urbanairship/reactive/Observable", typeof (Observable));

		// Wraps an existing Java reference instead of creating a new Java object. The transfer
		// argument says whether this peer takes over the reference or only borrows it.
		protected Observable (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		protected unsafe Observable () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, as when Java created it and
			// is activating this managed peer. In that case the constructor must not create a
			// second Java instance.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passing GetType() means a managed subclass creates an instance of its own Java type
			// rather than the base Java class.
			var arr_value_object_ = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference is handed to the peer here, before FinishCreateInstance runs the
			// Java constructor. This way the Java object already maps to this managed instance
			// during construction.
			base.SetHandle (arr_value_object_.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "(Lcom/urbanairship/reactive/Function;)V", "")]
		protected unsafe Observable (global::UrbanAirship.Reactive.IFunction? onSubscribe) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null onSubscribe is sent as a null Java reference. A non-null value must be a
			// Java.Lang.Object subclass, or the cast throws InvalidCastException before any JNI
			// call is made.
			__args [0] = new JniArgumentValue ((onSubscribe == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSubscribe).Handle);
			var arr_value_object_ = _members.InstanceMethods.StartCreateInstance ("(Lcom/urbanairship/reactive/Function;)V", GetType (), __args);
			base.SetHandle (arr_value_object_.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/urbanairship/reactive/Function;)V", this, __args);
			// Keeps the argument's wrapper, and so its handle, reachable until after the JNI call
			// that reads that handle has returned.
			GC.KeepAlive (onSubscribe);
		}

		[Register ("onSubscribe")]
		protected global::UrbanAirship.Reactive.IFunction? OnSubscribe {
			// Reads the Java field on every access and caches nothing. A change made on the Java
			// side is therefore visible on the next read, and the getter takes ownership of the
			// returned local reference.
			get {
				const string __id = "onSubscribe.Lcom/urbanairship/reactive/Function;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this).Handle;
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Reactive.IFunction> (__rm, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "onSubscribe.Lcom/urbanairship/reactive/Function;";
				// The temporary local reference is deleted in the finally block, so it is released
				// even when SetValue throws. A null value stores a null reference in the Java
				// field.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("concat", "(Lcom/urbanairship/reactive/Observable;Lcom/urbanairship/reactive/Observable;)Lcom/urbanairship/reactive/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Observable Concat (Observable? lh, Observable? rh)
		{
			// Both streams are passed by handle in Java signature order, left then right. A null
			// argument becomes a null Java reference, and what happens next is decided entirely by
			// the Java method.
			const string __id = "concat.(Lcom/urbanairship/reactive/Observable;Lcom/urbanairship/reactive/Observable;)Lcom/urbanairship/reactive/Observable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((lh == null) ? IntPtr.Zero : lh.Handle);
			__args [1] = new JniArgumentValue ((rh == null) ? IntPtr.Zero : rh.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef lets the returned peer take over the local reference the call
			// produced. Without it, the reference would have to be deleted separately or it would
			// leak.
			var __go = global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (lh);
			GC.KeepAlive (rh);
			return __go;
		}

		[Register ("create", "(Lcom/urbanairship/reactive/Function;)Lcom/urbanairship/reactive/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Observable Create (global::UrbanAirship.Reactive.IFunction? func)
		{
			const string __id = "create.(Lcom/urbanairship/reactive/Function;)Lcom/urbanairship/reactive/Observable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The function is passed by handle, so it must be a Java.Lang.Object implementation of
			// IFunction. The cast fails for any other implementation.
			__args [0] = new JniArgumentValue ((func == null) ? IntPtr.Zero : ((global::Java.Lang.Object) func).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __go = global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (func);
			return __go;
		}

		// Called by the runtime when it registers a managed subclass that overrides
		// DefaultIfEmpty. The delegate is created once and shared by all such subclasses.
		static Delegate GetDefaultIfEmpty_Ljava_lang_Object_Handler ()
		{
			if (cb_defaultIfEmpty_Ljava_lang_Object_ == null)
				cb_defaultIfEmpty_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DefaultIfEmpty_Ljava_lang_Object_);
			return cb_defaultIfEmpty_Ljava_lang_Object_;
		}

		// Entry point when Java calls defaultIfEmpty on an object whose peer is a managed
		// subclass. DoNotTransfer is used because Java still owns both incoming references. A zero
		// defaultValue handle yields null, and the ! only silences the nullable warning.
		static IntPtr n_DefaultIfEmpty_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<Observable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_defaultValue, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so it reaches the managed override. The returned peer is
			// turned into a new local reference, which is the value Java receives.
			return JNIEnv.ToLocalJniHandle (__this.DefaultIfEmpty (defaultValue));
		}

		[Register ("defaultIfEmpty", "(Ljava/lang/Object;)Lcom/urbanairship/reactive/Observable;", "GetDefaultIfEmpty_Ljava_lang_Object_Handler")]
		public virtual unsafe Observable? DefaultIfEmpty (Java.Lang.Object? defaultValue)
		{
			const string __id = "defaultIfEmpty.(Ljava/lang/Object;)Lcom/urbanairship/reactive/Observable;";
			// Converts the argument into a temporary local reference (zero for null). The finally
			// block deletes it after the call, whether the call succeeds or fails.
			var native_defaultValue = JNIEnv.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_defaultValue);
				// For a plain Observable this is a virtual Java call. When this is a managed
				// subclass, Java.Interop calls the Java method nonvirtually instead, so an
				// override that calls the base version does not loop back into itself through the
				// callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultValue);
				GC.KeepAlive (defaultValue);
			}
		}

		[Register ("defer", "(Lcom/urbanairship/reactive/Supplier;)Lcom/urbanairship/reactive/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Observable Defer (global::UrbanAirship.Reactive.ISupplier? func)
		{
			const string __id = "defer.(Lcom/urbanairship/reactive/Supplier;)Lcom/urbanairship/reactive/Observable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Only the supplier's handle is passed. The Java side decides when, and how often, the
			// supplier is invoked.
			__args [0] = new JniArgumentValue ((func == null) ? IntPtr.Zero : ((global::Java.Lang.Object) func).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __go = global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (func);
			return __go;
		}

		// Built on first request, just as the other handlers are. This operator takes no
		// arguments, so the wrapped delegate has only the environment and this pointers.
		static Delegate GetDistinctUntilChangedHandler ()
		{
			if (cb_distinctUntilChanged == null)
				cb_distinctUntilChanged = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DistinctUntilChanged);
			return cb_distinctUntilChanged;
		}

		static IntPtr n_DistinctUntilChanged (IntPtr jnienv, IntPtr native__this)
		{
			// Only the receiver has to be recovered, because distinctUntilChanged takes no
			// parameters. Its result becomes a new local reference for Java.
			var __this = global::Java.Lang.Object.GetObject<Observable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DistinctUntilChanged ());
		}

		[Register ("distinctUntilChanged", "()Lcom/urbanairship/reactive/Observable;", "GetDistinctUntilChangedHandler")]
		public virtual unsafe Observable? DistinctUntilChanged ()
		{
			const string __id = "distinctUntilChanged.()Lcom/urbanairship/reactive/Observable;";
			// Passes null for the arguments because the Java signature has no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("empty", "()Lcom/urbanairship/reactive/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Observable Empty ()
		{
			const string __id = "empty.()Lcom/urbanairship/reactive/Observable;";
			// Calls a static method with no arguments. Each call returns whatever object the Java
			// method produces, wrapped in a peer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("error", "(Ljava/lang/Exception;)Lcom/urbanairship/reactive/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Observable Error (global::Java.Lang.Exception? e)
		{
			const string __id = "error.(Ljava/lang/Exception;)Lcom/urbanairship/reactive/Observable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Throwable reads the handle of the Java exception object;
			// Java.Lang.Exception derives from it, so the cast always holds.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __go = global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (e);
			return __go;
		}

		static Delegate GetFilter_Lcom_urbanairship_Predicate_Handler ()
		{
			if (cb_filter_Lcom_urbanairship_Predicate_ == null)
				cb_filter_Lcom_urbanairship_Predicate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Filter_Lcom_urbanairship_Predicate_);
			return cb_filter_Lcom_urbanairship_Predicate_;
		}

		// Java-to-managed callback for filter. The predicate is wrapped without taking ownership,
		// because Java still holds that reference for the rest of the call.
		static IntPtr n_Filter_Lcom_urbanairship_Predicate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pred)
		{
			var __this = global::Java.Lang.Object.GetObject<Observable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pred = global::Java.Lang.Object.GetObject<global::UrbanAirship.IPredicate> (native_pred, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Filter (pred));
		}

		[Register ("filter", "(Lcom/urbanairship/Predicate;)Lcom/urbanairship/reactive/Observable;", "GetFilter_Lcom_urbanairship_Predicate_Handler")]
		public virtual unsafe Observable? Filter (global::UrbanAirship.IPredicate? pred)
		{
			const string __id = "filter.(Lcom/urbanairship/Predicate;)Lcom/urbanairship/reactive/Observable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The predicate must be a Java.Lang.Object implementation of IPredicate for the cast
			// to succeed.
			__args [0] = new JniArgumentValue ((pred == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pred).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __go = global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (pred);
			return __go;
		}

		static Delegate GetFlatMap_Lcom_urbanairship_reactive_Function_Handler ()
		{
			if (cb_flatMap_Lcom_urbanairship_reactive_Function_ == null)
				cb_flatMap_Lcom_urbanairship_reactive_Function_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FlatMap_Lcom_urbanairship_reactive_Function_);
			return cb_flatMap_Lcom_urbanairship_reactive_Function_;
		}

		// Java-to-managed callback for flatMap. It wraps the function argument and returns the
		// override's result as a new local reference.
		static IntPtr n_FlatMap_Lcom_urbanairship_reactive_Function_ (IntPtr jnienv, IntPtr native__this, IntPtr native_func)
		{
			var __this = global::Java.Lang.Object.GetObject<Observable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var func = global::Java.Lang.Object.GetObject<global::UrbanAirship.Reactive.IFunction> (native_func, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FlatMap (func));
		}

		[Register ("flatMap", "(Lcom/urbanairship/reactive/Function;)Lcom/urbanairship/reactive/Observable;", "GetFlatMap_Lcom_urbanairship_reactive_Function_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public virtual unsafe Observable? FlatMap (global::UrbanAirship.Reactive.IFunction? func)
		{
			const string __id = "flatMap.(Lcom/urbanairship/reactive/Function;)Lcom/urbanairship/reactive/Observable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((func == null) ? IntPtr.Zero : ((global::Java.Lang.Object) func).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __go = global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (func);
			return __go;
		}

		[Register ("from", "(Ljava/util/Collection;)Lcom/urbanairship/reactive/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Observable From (global::System.Collections.ICollection? collection)
		{
			const string __id = "from.(Ljava/util/Collection;)Lcom/urbanairship/reactive/Observable;";
			// Builds a local reference to a Java collection for the argument. It lives only for
			// this call and is deleted in the finally block.
			var native_collection = global::Android.Runtime.JavaCollection.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_collection);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_collection);
				GC.KeepAlive (collection);
			}
		}

		[Register ("just", "(Ljava/lang/Object;)Lcom/urbanairship/reactive/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Observable Just (Java.Lang.Object? value)
		{
			const string __id = "just.(Ljava/lang/Object;)Lcom/urbanairship/reactive/Observable;";
			// The value is converted to a local reference, because Java needs a handle rather than
			// a managed object. Null becomes a zero handle.
			var native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (value);
			}
		}

		static Delegate GetMap_Lcom_urbanairship_reactive_Function_Handler ()
		{
			if (cb_map_Lcom_urbanairship_reactive_Function_ == null)
				cb_map_Lcom_urbanairship_reactive_Function_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Map_Lcom_urbanairship_reactive_Function_);
			return cb_map_Lcom_urbanairship_reactive_Function_;
		}

		// Java-to-managed callback for map, and it follows the same steps as the flatMap callback.
		// The function's output type is not checked on the managed side.
		static IntPtr n_Map_Lcom_urbanairship_reactive_Function_ (IntPtr jnienv, IntPtr native__this, IntPtr native_func)
		{
			var __this = global::Java.Lang.Object.GetObject<Observable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var func = global::Java.Lang.Object.GetObject<global::UrbanAirship.Reactive.IFunction> (native_func, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Map (func));
		}

		[Register ("map", "(Lcom/urbanairship/reactive/Function;)Lcom/urbanairship/reactive/Observable;", "GetMap_Lcom_urbanairship_reactive_Function_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public virtual unsafe Observable? Map (global::UrbanAirship.Reactive.IFunction? func)
		{
			const string __id = "map.(Lcom/urbanairship/reactive/Function;)Lcom/urbanairship/reactive/Observable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((func == null) ? IntPtr.Zero : ((global::Java.Lang.Object) func).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __go = global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (func);
			return __go;
		}

		[Register ("merge", "(Lcom/urbanairship/reactive/Observable;Lcom/urbanairship/reactive/Observable;)Lcom/urbanairship/reactive/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Observable Merge (Observable? lh, Observable? rh)
		{
			const string __id = "merge.(Lcom/urbanairship/reactive/Observable;Lcom/urbanairship/reactive/Observable;)Lcom/urbanairship/reactive/Observable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The argument order must match the Java signature. Swapping lh and rh would pass the
			// streams to the Java method in the opposite positions.
			__args [0] = new JniArgumentValue ((lh == null) ? IntPtr.Zero : lh.Handle);
			__args [1] = new JniArgumentValue ((rh == null) ? IntPtr.Zero : rh.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __go = global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (lh);
			GC.KeepAlive (rh);
			return __go;
		}

		// Overload chosen for a collection of streams. It is told apart from the two-stream Merge
		// by the Java signature in its Register attribute.
		[Register ("merge", "(Ljava/util/Collection;)Lcom/urbanairship/reactive/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Observable Merge (global::System.Collections.ICollection? observables)
		{
			const string __id = "merge.(Ljava/util/Collection;)Lcom/urbanairship/reactive/Observable;";
			// Every element of the collection has to cross JNI as a Java object, since the Java
			// method receives a java.util.Collection.
			var native_observables = global::Android.Runtime.JavaCollection.ToLocalJniHandle (observables);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_observables);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_observables);
				GC.KeepAlive (observables);
			}
		}

		[Register ("never", "()Lcom/urbanairship/reactive/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Observable Never ()
		{
			const string __id = "never.()Lcom/urbanairship/reactive/Observable;";
			// Takes no arguments. The returned peer owns the local reference produced by the call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetObserveOn_Lcom_urbanairship_reactive_Scheduler_Handler ()
		{
			if (cb_observeOn_Lcom_urbanairship_reactive_Scheduler_ == null)
				cb_observeOn_Lcom_urbanairship_reactive_Scheduler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ObserveOn_Lcom_urbanairship_reactive_Scheduler_);
			return cb_observeOn_Lcom_urbanairship_reactive_Scheduler_;
		}

		// Java-to-managed callback for observeOn. The scheduler is wrapped as the IScheduler
		// interface, so a Java-side implementation arrives here as a managed peer.
		static IntPtr n_ObserveOn_Lcom_urbanairship_reactive_Scheduler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduler)
		{
			var __this = global::Java.Lang.Object.GetObject<Observable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduler = global::Java.Lang.Object.GetObject<global::UrbanAirship.Reactive.IScheduler> (native_scheduler, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ObserveOn (scheduler));
		}

		[Register ("observeOn", "(Lcom/urbanairship/reactive/Scheduler;)Lcom/urbanairship/reactive/Observable;", "GetObserveOn_Lcom_urbanairship_reactive_Scheduler_Handler")]
		public virtual unsafe Observable? ObserveOn (global::UrbanAirship.Reactive.IScheduler? scheduler)
		{
			const string __id = "observeOn.(Lcom/urbanairship/reactive/Scheduler;)Lcom/urbanairship/reactive/Observable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The scheduler must be a Java.Lang.Object implementation of IScheduler, or the cast
			// throws.
			__args [0] = new JniArgumentValue ((scheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __go = global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (scheduler);
			return __go;
		}

		static Delegate GetSubscribe_Lcom_urbanairship_reactive_Observer_Handler ()
		{
			if (cb_subscribe_Lcom_urbanairship_reactive_Observer_ == null)
				cb_subscribe_Lcom_urbanairship_reactive_Observer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Subscribe_Lcom_urbanairship_reactive_Observer_);
			return cb_subscribe_Lcom_urbanairship_reactive_Observer_;
		}

		// Java-to-managed callback for subscribe. Unlike the other callbacks, it returns a
		// Subscription handle rather than an Observable.
		static IntPtr n_Subscribe_Lcom_urbanairship_reactive_Observer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			var __this = global::Java.Lang.Object.GetObject<Observable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var observer = global::Java.Lang.Object.GetObject<global::UrbanAirship.Reactive.IObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Subscribe (observer));
		}

		[Register ("subscribe", "(Lcom/urbanairship/reactive/Observer;)Lcom/urbanairship/reactive/Subscription;", "GetSubscribe_Lcom_urbanairship_reactive_Observer_Handler")]
		public virtual unsafe global::UrbanAirship.Reactive.Subscription? Subscribe (global::UrbanAirship.Reactive.IObserver? observer)
		{
			const string __id = "subscribe.(Lcom/urbanairship/reactive/Observer;)Lcom/urbanairship/reactive/Subscription;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped as a Subscription peer, unlike the operators that return
			// streams. The caller keeps it to work with the subscription afterwards.
			var __go = global::Java.Lang.Object.GetObject<global::UrbanAirship.Reactive.Subscription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (observer);
			return __go;
		}

		static Delegate GetSubscribeOn_Lcom_urbanairship_reactive_Scheduler_Handler ()
		{
			if (cb_subscribeOn_Lcom_urbanairship_reactive_Scheduler_ == null)
				cb_subscribeOn_Lcom_urbanairship_reactive_Scheduler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SubscribeOn_Lcom_urbanairship_reactive_Scheduler_);
			return cb_subscribeOn_Lcom_urbanairship_reactive_Scheduler_;
		}

		// Java-to-managed callback for subscribeOn. It has the same shape as the observeOn
		// callback but dispatches to SubscribeOn.
		static IntPtr n_SubscribeOn_Lcom_urbanairship_reactive_Scheduler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduler)
		{
			var __this = global::Java.Lang.Object.GetObject<Observable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduler = global::Java.Lang.Object.GetObject<global::UrbanAirship.Reactive.IScheduler> (native_scheduler, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SubscribeOn (scheduler));
		}

		[Register ("subscribeOn", "(Lcom/urbanairship/reactive/Scheduler;)Lcom/urbanairship/reactive/Observable;", "GetSubscribeOn_Lcom_urbanairship_reactive_Scheduler_Handler")]
		public virtual unsafe Observable? SubscribeOn (global::UrbanAirship.Reactive.IScheduler? scheduler)
		{
			const string __id = "subscribeOn.(Lcom/urbanairship/reactive/Scheduler;)Lcom/urbanairship/reactive/Observable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same argument rule as ObserveOn: the scheduler is passed by handle, and null becomes
			// a null reference.
			__args [0] = new JniArgumentValue ((scheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __go = global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (scheduler);
			return __go;
		}

		[Register ("zip", "(Lcom/urbanairship/reactive/Observable;Lcom/urbanairship/reactive/Observable;Lcom/urbanairship/reactive/BiFunction;)Lcom/urbanairship/reactive/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
		public static unsafe Observable Zip (Observable? lh, Observable? rh, global::UrbanAirship.Reactive.IBiFunction? func)
		{
			const string __id = "zip.(Lcom/urbanairship/reactive/Observable;Lcom/urbanairship/reactive/Observable;Lcom/urbanairship/reactive/BiFunction;)Lcom/urbanairship/reactive/Observable;";
			// Three argument slots, filled in Java signature order: left stream, right stream,
			// then the combining function.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((lh == null) ? IntPtr.Zero : lh.Handle);
			__args [1] = new JniArgumentValue ((rh == null) ? IntPtr.Zero : rh.Handle);
			__args [2] = new JniArgumentValue ((func == null) ? IntPtr.Zero : ((global::Java.Lang.Object) func).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __go = global::Java.Lang.Object.GetObject<Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (lh);
			GC.KeepAlive (rh);
			GC.KeepAlive (func);
			return __go;
		}

		// Routes the base Java.Lang.Object operations through this class's member table, so they
		// resolve against the right Java class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		// Handle of the Java class for this type, taken from the shared member table. Its lifetime
		// is managed by that table, so callers must not delete it.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Together with ThresholdType, tells the base class which Java class and managed type this
		// binding stands for. The base class compares these with an instance's runtime type when
		// deciding how to dispatch.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
