/*
 * Common base for the store screens: it keeps the dashboard and payment services and takes a
 * ShoppingCartVM from the IoC container.
 */
using Domain.Models;
using Domain.Services;
using Mobile.Shared.Domain;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.ViewModels.Store
{
    public class StoreBaseVM : ScreenViewModelBase
    {
        protected DashboardService _dashboardService;
        protected PaymentService _paymentService;

        public ShoppingCartVM ShoppingCart { get; set; }

        public StoreBaseVM(DashboardService dashboardService, PaymentService paymentService)
        {
            _dashboardService = dashboardService;
            _paymentService = paymentService;

            // Store screens operate on whichever ShoppingCartVM instance the container returns
            // here.
            ShoppingCart = IocContainer.GetContainer().Resolve<ShoppingCartVM>();
        }
    }
}
