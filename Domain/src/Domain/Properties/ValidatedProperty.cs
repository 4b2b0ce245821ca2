/*
 * Form fields that validate themselves. The non-generic base tracks IsValid and Enabled and raises
 * PropertyChanged for them. ValidatedProperty<T> holds the value and the rule, and reruns the rule
 * on every set. ValidatedProperty<T, TMessage> adds the message to show when the field is invalid.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Domain.Properties
{
    /// <summary>
    /// A form value with its validation rule. Setting Value runs the rule; a disabled property is
    /// always valid. Views bind to Value and IsValid.
    /// </summary>
    public abstract class ValidatedProperty : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Starts true, so a field that was never set or validated shows no error, even if its
        /// initial value would fail the rule.
        /// </summary>
        private bool _isValid = true;
        public bool IsValid
        {
            get => _isValid;
            set
            {
                // Notifies only on a real change, so repeated validation with the same result does
                // not disturb bound views.
                if (_isValid != value)
                {
                    _isValid = value;
                    RaisePropertyChanged();
                }
            }
        }

        private bool _enabled = true;
        /// <summary>
        /// Changing Enabled does not revalidate; until RunValidation runs, IsValid keeps its old
        /// result. For example, a field disabled while invalid stays invalid.
        /// </summary>
        public bool Enabled
        {
            get => _enabled;
            set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    RaisePropertyChanged();
                }
            }
        }

        public bool RunValidation()
        {
            // A disabled field passes without calling Validate, so its rule never runs while it is
            // disabled.
            IsValid = !Enabled || Validate();
            return IsValid;
        }

        protected abstract bool Validate();

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public class ValidatedProperty<T> : ValidatedProperty
    {
        private readonly Func<T, bool> _validator;

        /// <summary>
        /// The rule is not run here, so the initial value counts as valid until Value is set or
        /// RunValidation is called.
        /// </summary>
        public ValidatedProperty(Func<T, bool> validator, T initialValue = default)
        {
            _validator = validator;
            _value = initialValue;
        }

        private T _value;
        public T Value
        {
            get => _value;
            set
            {
                // Assigns and notifies even when the new value equals the old one, then runs the
                // rule, so every set refreshes IsValid.
                _value = value;
                RaisePropertyChanged();
                RunValidation();
            }
        }

        protected override bool Validate() => _validator(Value);
    }

    /// <summary>
    /// A validated value that also carries the message shown when it is invalid.
    /// </summary>
    public class ValidatedProperty<T, TMessage> : ValidatedProperty<T>
    {
        /// <summary>
        /// Unlike the base constructor, this one requires the initial value.
        /// </summary>
        public ValidatedProperty(Func<T, bool> validator, T initialValue, TMessage errorMessage)
            : base(validator, initialValue)
        {
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Can be changed after construction; changing it raises no PropertyChanged.
        /// </summary>
        public TMessage ErrorMessage { get; set; }
    }
}
