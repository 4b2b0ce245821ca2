/*
 * Screen view model base that resolves the browser service from the shared IoC container when
 * constructed and uses it to open the FAQ help link.
 */
using GalaSoft.MvvmLight.Command;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.ViewModels.Abstract
{
    public class BaseAccountSummaryVM : ScreenViewModelBase
    {
        IFenverexBrowserService _browserService;

        public BaseAccountSummaryVM() {
            _browserService = IocContainer.GetContainer().Resolve<IFenverexBrowserService>();
        }

        public void NavigateToHelp() => _browserService.OpenUrl(Resource.FAQLink);
    }
}
