using System.Threading.Tasks;

namespace Domain.ViewModels.Interfaces
{
    /// <summary>
    /// The side menu, loaded for the signed-in customer.
    /// </summary>
    public interface IMenuVM
    {
        Task Initialize();
    }
}
