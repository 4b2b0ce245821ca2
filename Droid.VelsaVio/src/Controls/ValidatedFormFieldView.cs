/*
 * A generic Android form-field control: it inflates a layout that holds a description label, one
 * input view and an error label. The layout is picked from the generic field type and, for text
 * fields, from whether the instance is the inline subclass. The inline subclass then sets the text
 * field's input type after calling the base initialization. Callers use the XML attribute
 * constructor to build the views, then call Initialize to fill in the label texts.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Util;
using Android.Widget;

namespace Droid.VelsaVio.Controls
{
    public class ValidatedFormFieldView<TFormField> : LinearLayout where TFormField : View
    {
        public LinearLayout FormFieldLayout { get; set; }

        public TextView FormFieldDescTextView { get; set; }

        public TFormField FormField { get; set; }

        public ErrorTextView FormFieldErrorTextView { get; set; }

        #region Ctor Overrides

        public ValidatedFormFieldView(Context context) : base(context)
        {
        }

        // Constructor for instantiation in XML via attributes
        public ValidatedFormFieldView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            View view;

            // The type test is exact. Spinner and EditText get their own layouts, and any other
            // TFormField, including a subclass of EditText, gets the check-box layout.
            if (typeof(TFormField) == typeof(Spinner))
            {
                view = LayoutInflater.From(Context).Inflate(Resource.Layout.layout_spinner_form_field, this);
            }
            else if (typeof(TFormField) == typeof(EditText))
            {
                // This checks the runtime type of the instance, not the generic argument. So the
                // inline subclass gets its own layout even though its field type is also EditText.
                if (this is EditTextFormFieldViewInline)
                {
                    view = LayoutInflater.From(Context).Inflate(Resource.Layout.layout_edit_text_form_field_inline, this);
                }
                else
                {
                    view = LayoutInflater.From(Context).Inflate(Resource.Layout.layout_edit_text_form_field, this);
                }
            }
            else
            {
                view = LayoutInflater.From(Context).Inflate(Resource.Layout.layout_check_box_form_field, this);
            }

            // Inflating with this as the root attaches the layout to this view. Every layout must
            // use these same ids, or the lookups return null and Initialize fails.
            FormFieldLayout = view.FindViewById<LinearLayout>(Resource.Id.form_field_layout);
            FormFieldDescTextView = view.FindViewById<TextView>(Resource.Id.form_field_desc_text_view);
            FormField = view.FindViewById<TFormField>(Resource.Id.form_field);
            FormFieldErrorTextView = view.FindViewById<ErrorTextView>(Resource.Id.form_field_error_text_view);
        }

        // Constructor for instantiation in XML via attributes & style
        public ValidatedFormFieldView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        #endregion

        public virtual void Initialize(string descriptionMessage, string errorMessage=null)
        {
            FormFieldDescTextView.Text = descriptionMessage;
            // Only a null message falls back to the shared required-field text. An empty string is
            // kept as an empty error.
            FormFieldErrorTextView.Text = errorMessage ?? Domain.Resource.FieldRequired;
        }
    }

    public class EditTextFormFieldViewInline : EditTextFormFieldView
    {
        
        public EditTextFormFieldViewInline(Context context) : base(context)
        {
        }

        public EditTextFormFieldViewInline(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void Initialize(string descriptionMessage, string errorMessage = null, InputTypes inputType = InputTypes.ClassText, 
                                InputTypes capitalizationType = InputTypes.TextFlagCapWords)
        {
            base.Initialize(descriptionMessage, errorMessage, InputTypes.ClassText, InputTypes.TextFlagCapWords);
            
            // This runs after the base call and replaces whatever input type it set. With the
            // defaults, the result is ClassText | TextFlagCapWords.
            FormField.InputType = inputType | capitalizationType;
        }
    }
}
