/*
 * Page navigation keyed by ViewModelLocator: go forward with or without a parameter, go back one
 * step, or go back to a given page.
 */
using System;
using System.Threading.Tasks;
using Mobile.Shared.VelsaVio.Enums;

namespace Mobile.Shared.VelsaVio.Interfaces
{
    public interface IFenverexNavigationService
    {
        /// <summary>
        /// The Obsolete attribute makes the compiler warn on each use of this property, so new code
        /// should call CurrentPageKeyAsync.
        /// </summary>
        [Obsolete("Use CurrentPageKeyAsync() instead")]
        ViewModelLocator CurrentPageKey { get; }
        Task<ViewModelLocator> CurrentPageKeyAsync();

        void GoBack();

        void GoBackTo(ViewModelLocator pageKey, bool animate);

        void NavigateTo(ViewModelLocator pageKey);

        void NavigateTo(ViewModelLocator pageKey, Object parameter);


    }
}
