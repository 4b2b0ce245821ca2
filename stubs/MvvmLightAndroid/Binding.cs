// Stand-in for MvvmLight's Android data binding (GalaSoft.MvvmLight.Platform: Binding,
// Binding<TSource,TTarget>, BindingMode, the SetBinding extensions), which MvvmLightLibsStd10 does not
// ship. A binding follows its source expression's chain of properties (`() => ViewModel.Account.Name`),
// listening to INotifyPropertyChanged on each object of the chain; a change copies the value to the
// target (OneWay/TwoWay) and runs the WhenSourceChanges action. TwoWay bindings copy target changes
// back, watching the target's change event (TextChanged for a TextView's Text, CheckedChange for a
// CompoundButton's Checked, or the one named with ObserveTargetEvent); a view's own Text/Checked as the
// source is watched through the same events. Detach removes every handler.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace GalaSoft.MvvmLight.Helpers
{
    public enum BindingMode { Default = 0, OneTime = 1, OneWay = 2, TwoWay = 3 }

    public enum UpdateTriggerMode { LostFocus = 0, PropertyChanged = 1 }

    public abstract class Binding
    {
        public BindingMode Mode { get; protected set; }
        public object FallbackValue { get; protected set; }
        public object TargetNullValue { get; protected set; }
        public abstract void Detach();
        public abstract void ForceUpdateValueFromSourceToTarget();
        public abstract void ForceUpdateValueFromTargetToSource();
        public event EventHandler ValueChanged;
        protected void RaiseValueChanged() => ValueChanged?.Invoke(this, EventArgs.Empty);
    }

    public class Binding<TSource, TTarget> : Binding
    {
        readonly PropertyChain _source;
        readonly PropertyChain _target;
        readonly List<Action> _detach = new List<Action>();
        readonly TSource _fallback;
        readonly TSource _targetNull;
        Func<TSource, TTarget> _toTarget;
        Func<TTarget, TSource> _toSource;
        Action _onSourceUpdate;
        bool _settingTarget, _settingSource;
        bool _targetEventObserved;

        public Binding(object source, Expression<Func<TSource>> sourcePropertyExpression, object target, Expression<Func<TTarget>> targetPropertyExpression, BindingMode mode, TSource fallbackValue, TSource targetNullValue)
        {
            Mode = mode == BindingMode.Default ? BindingMode.OneWay : mode;
            FallbackValue = _fallback = fallbackValue;
            TargetNullValue = _targetNull = targetNullValue;
            _source = new PropertyChain(sourcePropertyExpression.Body, OnSourceChanged);
            if (targetPropertyExpression != null) _target = new PropertyChain(targetPropertyExpression.Body, OnTargetChainChanged);
            _source.Attach();
            _target?.Attach();
            if (_target != null)
            {
                ForceUpdateValueFromSourceToTarget();
                if (Mode == BindingMode.TwoWay) ObserveDefaultTargetEvent();
            }
            if (Mode == BindingMode.OneTime) _source.Detach();
            else ObserveDefaultSourceEvent();
        }

        /// <summary>The source's current value (the fallback value when the chain is broken).</summary>
        public TSource Value => _source.TryGetValue(out var v) ? (v == null ? _targetNull : (TSource)v) : _fallback;

        public Binding<TSource, TTarget> ConvertSourceToTarget(Func<TSource, TTarget> convert) { _toTarget = convert; ForceUpdateValueFromSourceToTarget(); return this; }
        public Binding<TSource, TTarget> ConvertTargetToSource(Func<TTarget, TSource> convert) { _toSource = convert; return this; }

        /// <summary>Runs <paramref name="callback"/> now and every time the source value changes.</summary>
        public Binding<TSource, TTarget> WhenSourceChanges(Action callback)
        {
            _onSourceUpdate = callback;
            callback?.Invoke();
            return this;
        }

        /// <summary>Updates the target when the source object raises the named event (instead of PropertyChanged).</summary>
        public Binding<TSource, TTarget> ObserveSourceEvent(string eventName = null)
        {
            var owner = _source.LastOwner;
            if (owner != null && eventName != null && eventName != DefaultEvent(owner, _source.LastMemberName)) Subscribe(owner, eventName, () => OnSourceChanged());
            return this;
        }

        /// <summary>Copies the target back to the source when the target raises the named event (default: its change event).</summary>
        public Binding<TSource, TTarget> ObserveTargetEvent(string eventName = null)
        {
            if (_target == null) return this;
            if (eventName == null) { ObserveDefaultTargetEvent(); return this; }
            var owner = _target.LastOwner;
            if (owner != null) { Subscribe(owner, eventName, UpdateSourceFromTarget); _targetEventObserved = true; }
            return this;
        }

        public Binding<TSource, TTarget> UpdateSourceTrigger(string eventName) => ObserveTargetEvent(eventName);

        void ObserveDefaultTargetEvent()
        {
            if (_targetEventObserved || _target == null) return;
            var owner = _target.LastOwner;
            var evt = DefaultEvent(owner, _target.LastMemberName);
            if (evt != null) { Subscribe(owner, evt, UpdateSourceFromTarget); _targetEventObserved = true; }
            // An INotifyPropertyChanged target is already watched by its chain.
        }

        /// <summary>A view's own property as the source (EditText.Text, CheckBox.Checked) is watched through its change event.</summary>
        void ObserveDefaultSourceEvent()
        {
            var evt = DefaultEvent(_source.LastOwner, _source.LastMemberName);
            if (evt != null) Subscribe(_source.LastOwner, evt, () => OnSourceChanged());
        }

        static string DefaultEvent(object owner, string name)
        {
            if (owner is Android.Widget.TextView && name == "Text") return "TextChanged";
            if (owner is Android.Widget.CompoundButton && name == "Checked") return "CheckedChange";
            return null;
        }

        void Subscribe(object owner, string eventName, Action handler)
        {
            var ev = owner.GetType().GetEvent(eventName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?? throw new ArgumentException($"{owner.GetType().Name} has no event {eventName}");
            var invoke = ev.EventHandlerType.GetMethod("Invoke");
            var ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var body = Expression.Invoke(Expression.Constant(handler));
            var del = Expression.Lambda(ev.EventHandlerType, body, ps).Compile();
            ev.AddEventHandler(owner, del);
            _detach.Add(() => ev.RemoveEventHandler(owner, del));
        }

        void OnSourceChanged()
        {
            if (_settingSource) return;
            if (_target != null && Mode != BindingMode.OneTime) ForceUpdateValueFromSourceToTarget();
            _onSourceUpdate?.Invoke();
            RaiseValueChanged();
        }

        void OnTargetChainChanged()
        {
            // The target's own PropertyChanged: a two-way binding copies it back.
            if (Mode == BindingMode.TwoWay && !_targetEventObserved) UpdateSourceFromTarget();
        }

        public override void ForceUpdateValueFromSourceToTarget()
        {
            if (_target == null || _settingSource) return;
            TTarget value;
            var src = Value;
            if (_toTarget != null) value = _toTarget(src);
            else value = ConvertValue<TTarget>(src);
            _settingTarget = true;
            try { _target.TrySetValue(value); }
            finally { _settingTarget = false; }
        }

        public override void ForceUpdateValueFromTargetToSource() => UpdateSourceFromTarget();

        void UpdateSourceFromTarget()
        {
            if (_settingTarget || _target == null) return;
            if (!_target.TryGetValue(out var raw)) return;
            var t = raw == null ? default : (TTarget)raw;
            TSource value = _toSource != null ? _toSource(t) : ConvertValue<TSource>(t);
            _settingSource = true;
            try { _source.TrySetValue(value); }
            finally { _settingSource = false; }
            _onSourceUpdate?.Invoke();
            RaiseValueChanged();
        }

        static T ConvertValue<T>(object value)
        {
            if (value == null) return default;
            if (value is T t) return t;
            if (typeof(T) == typeof(string)) return (T)(object)value.ToString();
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture);
        }

        public override void Detach()
        {
            _source.Detach();
            _target?.Detach();
            foreach (var d in _detach) d();
            _detach.Clear();
            _onSourceUpdate = null;
        }

        /// <summary>
        /// A chain of member accesses ending in a constant (a closure or an object): it listens to
        /// PropertyChanged on every INotifyPropertyChanged object along it and re-attaches when an
        /// intermediate object is replaced.
        /// </summary>
        sealed class PropertyChain
        {
            readonly Expression _rootExpression;
            readonly List<MemberInfo> _members = new List<MemberInfo>();
            readonly Action _changed;
            readonly List<(INotifyPropertyChanged Owner, PropertyChangedEventHandler Handler)> _subscriptions = new List<(INotifyPropertyChanged, PropertyChangedEventHandler)>();

            public PropertyChain(Expression body, Action changed)
            {
                _changed = changed;
                var e = body;
                if (e is UnaryExpression u && u.NodeType == ExpressionType.Convert) e = u.Operand;
                while (e is MemberExpression m)
                {
                    _members.Insert(0, m.Member);
                    e = m.Expression;
                    if (e == null) break; // static member
                }
                if (_members.Count == 0) throw new ArgumentException("A binding expression must be a property or field path, e.g. () => ViewModel.Name");
                _rootExpression = e;
            }

            public string LastMemberName => _members[_members.Count - 1].Name;

            Func<object> _root;
            object Root()
            {
                if (_rootExpression == null) return null;
                if (_rootExpression is ConstantExpression c) return c.Value;
                return (_root ?? (_root = Expression.Lambda<Func<object>>(Expression.Convert(_rootExpression, typeof(object))).Compile()))();
            }

            static object Read(MemberInfo m, object owner) => m is PropertyInfo p ? p.GetValue(owner) : ((FieldInfo)m).GetValue(owner);

            static bool IsStatic(MemberInfo m) => m is PropertyInfo p ? (p.GetMethod ?? p.SetMethod).IsStatic : ((FieldInfo)m).IsStatic;

            /// <summary>The object that holds the last member, or null when the chain is broken.</summary>
            public object LastOwner
            {
                get
                {
                    object o = Root();
                    for (int i = 0; i < _members.Count - 1; i++)
                    {
                        if (o == null && !IsStatic(_members[i])) return null;
                        o = Read(_members[i], o);
                    }
                    return o;
                }
            }

            public bool TryGetValue(out object value)
            {
                value = null;
                var owner = LastOwner;
                var last = _members[_members.Count - 1];
                if (owner == null && !IsStatic(last)) return false;
                value = Read(last, owner);
                return true;
            }

            public bool TrySetValue(object value)
            {
                var owner = LastOwner;
                var last = _members[_members.Count - 1];
                if (owner == null && !IsStatic(last)) return false;
                if (last is PropertyInfo p) { if (!p.CanWrite) return false; p.SetValue(owner, value); }
                else ((FieldInfo)last).SetValue(owner, value);
                return true;
            }

            public void Attach()
            {
                Detach();
                object o = Root();
                for (int i = 0; i < _members.Count; i++)
                {
                    var member = _members[i];
                    if (o is INotifyPropertyChanged npc)
                    {
                        var name = member.Name;
                        PropertyChangedEventHandler h = (s, e) =>
                        {
                            if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != name) return;
                            Attach();
                            _changed();
                        };
                        npc.PropertyChanged += h;
                        _subscriptions.Add((npc, h));
                    }
                    if (i == _members.Count - 1) break;
                    if (o == null && !IsStatic(member)) break;
                    o = Read(member, o);
                }
            }

            public void Detach()
            {
                foreach (var (owner, h) in _subscriptions) owner.PropertyChanged -= h;
                _subscriptions.Clear();
            }
        }
    }

    public static class ExtensionsAndroid
    {
        /// <summary>A binding with no target: use WhenSourceChanges to act on changes.</summary>
        public static Binding<TSource, TSource> SetBinding<TSource>(this object source, Expression<Func<TSource>> sourcePropertyExpression, BindingMode mode = BindingMode.Default, TSource fallbackValue = default, TSource targetNullValue = default)
            => new Binding<TSource, TSource>(source, sourcePropertyExpression, null, null, mode, fallbackValue, targetNullValue);

        /// <summary>A binding from a source property path to a target property path.</summary>
        public static Binding<TSource, TTarget> SetBinding<TSource, TTarget>(this object source, Expression<Func<TSource>> sourcePropertyExpression, Expression<Func<TTarget>> targetPropertyExpression = null, BindingMode mode = BindingMode.Default, TSource fallbackValue = default, TSource targetNullValue = default)
            => new Binding<TSource, TTarget>(source, sourcePropertyExpression, null, targetPropertyExpression, mode, fallbackValue, targetNullValue);
    }
}
