/*
 * Walks a view tree to find, hide or clear form error labels and input fields. The scroll helpers
 * search depth-first, in child order, for the first visible ErrorTextView and scroll so it sits
 * MaxScrollAmount pixels below the top of the visible area. The static _highestViewFound flag,
 * reset by each public entry point, keeps later matches from scrolling again once the recursion
 * unwinds. HideAllErrors and ClearFieldsAndHideErrors recurse the same way to hide every
 * ErrorTextView, and the latter also empties every EditText.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.Controls;
using AndroidX.Core.Widget;

namespace Droid.VelsaVio.Helpers
{
    public static class FormHelper
    {
        static bool _highestViewFound = false;

        public static void ScrollToHighestErrorTextView(int scrollViewResourceId, Activity context)
        {
            _highestViewFound = false;
            // The id must name a ScrollView; any other view type makes the cast below throw.
            var viewGroup = context.Window.DecorView.FindViewById<ViewGroup>(scrollViewResourceId);
            ScrollToHighestVisibleError((ScrollView)viewGroup, viewGroup, context);
        }

        public static void ScrollToHighestErrorTextView(this ScrollView scrollView, Context context)
        {
            _highestViewFound = false;
            ScrollToHighestVisibleError(scrollView, scrollView, context);
        }

        public static void ScrollToHighestErrorTextView(this NestedScrollView scrollView, Context context)
        {
            _highestViewFound = false;
            ScrollToHighestVisibleError(scrollView, scrollView, context);
        }

        static void ScrollToHighestVisibleError(this ScrollView scrollView, ViewGroup viewGroup, Context context)
        {
            int childCount = viewGroup.ChildCount;
            for (int i = 0; i < childCount; i++)
            {
                var child = viewGroup.GetChildAt(i);

                if (child is ErrorTextView && child.Visibility == ViewStates.Visible && !_highestViewFound)
                {
                    // Example: an error 1000 pixels below the root with MaxScrollAmount 400
                    // scrolls to y = 600.
                    int viewYCoordinate = GetRelativeTop(child);
                    scrollView.ScrollTo(0, (-1 * scrollView.MaxScrollAmount) + viewYCoordinate);
                    _highestViewFound = true;
                    // Return leaves only this level; the flag makes the enclosing loops skip any
                    // further error views while they keep walking.
                    return;
                }

                if (child is ViewGroup group)
                {
                    ScrollToHighestVisibleError(scrollView, group, context);
                }
            }
        }

        /// <summary>
        /// Same search as the ScrollView overload, for a NestedScrollView.
        /// </summary>
        static void ScrollToHighestVisibleError(this NestedScrollView scrollView, ViewGroup viewGroup, Context context)
        {
            int childCount = viewGroup.ChildCount;
            for (int i = 0; i < childCount; i++)
            {
                var child = viewGroup.GetChildAt(i);

                if (child is ErrorTextView && child.Visibility == ViewStates.Visible && !_highestViewFound)
                {
                    int viewYCoordinate = GetRelativeTop(child);
                    scrollView.ScrollTo(0, (-1 * scrollView.MaxScrollAmount) + viewYCoordinate);
                    _highestViewFound = true;
                    return;
                }

                if (child is ViewGroup group)
                {
                    ScrollToHighestVisibleError(scrollView, group, context);
                }
            }
        }

        /// <summary>
        /// Sums Top offsets up the parent chain until the parent is the root view. Example: a view
        /// at Top 20 inside a layout at Top 300 whose parent is the root gives 320.
        /// </summary>
        static int GetRelativeTop(View myView)
        {
            if (myView.Parent == myView.RootView)
                return myView.Top;
            else
                return myView.Top + GetRelativeTop((View)myView.Parent);
        }

        public static void HideAllErrors(this ViewGroup viewGroup, Context context)
        {
            int childCount = viewGroup.ChildCount;
            for (int i = 0; i < childCount; i++)
            {
                var child = viewGroup.GetChildAt(i);

                if (child is ErrorTextView)
                {
                    child.Visibility = ViewStates.Gone;
                }
                else if (child is ViewGroup group)
                {
                    HideAllErrors(group, context);
                }
            }
        }

        public static void ClearFieldsAndHideErrors(this ViewGroup viewGroup, Context context)
        {
            int childCount = viewGroup.ChildCount;
            for (int i = 0; i < childCount; i++)
            {
                var child = viewGroup.GetChildAt(i);

                if (child is ErrorTextView)
                {
                    child.Visibility = ViewStates.Gone;
                }

                // An EditText is emptied rather than searched; any other ViewGroup is searched for
                // more fields and errors.
                if (child is EditText textView)
                {
                    textView.Text = string.Empty;
                }
                else if (child is ViewGroup group)
                {
                    ClearFieldsAndHideErrors(group, context);
                }
            }
        }
    }
}
