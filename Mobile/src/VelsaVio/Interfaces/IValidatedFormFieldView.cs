/*
 * A form field view exposing a value, label and error text with visibility flags, and raising
 * property change notifications.
 */
using System.ComponentModel;

namespace VelsaVio.Interfaces
{
    public interface IValidatedFormFieldView : INotifyPropertyChanged
    {
        bool ShouldShowError { get; set; }

        bool ShouldShowLabel { get; set; }

        string Error { get; set; }

        string Label { get; set; }

        object Value { get; set; }
    }
}
