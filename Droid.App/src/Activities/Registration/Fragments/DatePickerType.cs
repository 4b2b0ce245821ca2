/*
 * Lists date picker variants with explicit values zero through two.
 */
namespace Droid.App.Activities.Registration.Fragments
{
    public enum DatePickerType
    {
        Normal = 0,
        DateOfBirth = 1,
        Appointment = 2,
    }
}
