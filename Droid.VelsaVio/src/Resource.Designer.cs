#pragma warning disable 1591

// The library part of the app's generated resource ids: the names 009 uses, with the values
// 008's Resource.Designer.cs gives them, so views inflated from the app's layouts match.
namespace Droid.VelsaVio
{
	public partial class Resource
	{
		
		public partial class Drawable
		{
			
			public const int ic_attention = 2131231063;
			
			public const int ic_success = 2131231083;
		}
		
		public partial class Id
		{
			
			public const int feedbackPopupImage = 2131362269;
			
			public const int feedbackPopupLayout = 2131362270;
			
			public const int feedbackPopupText = 2131362271;
			
			public const int form_field = 2131362298;
			
			public const int form_field_desc_text_view = 2131362299;
			
			public const int form_field_error_text_view = 2131362300;
			
			public const int form_field_layout = 2131362301;
		}
		
		public partial class Layout
		{
			
			public const int FeedbackPopup = 2131558494;
			
			public const int SpinnerTextView = 2131558656;
			
			public const int layout_check_box_form_field = 2131558563;
			
			public const int layout_edit_text_form_field = 2131558564;
			
			public const int layout_edit_text_form_field_inline = 2131558565;
			
			public const int layout_spinner_form_field = 2131558567;
		}
		
		public partial class Attribute
		{
			
			public const int customFont = 2130968576;
		}
		
		public partial class Styleable
		{
			
			public static int[] CustomFonts = new int[] {
					2130968576};
			
			public const int CustomFonts_customFont = 0;
		}
	}
}
#pragma warning restore 1591
