/*
 * Debug screen view model whose continue action completes immediately, doing nothing.
 */
using System.Threading.Tasks;

namespace Domain.ViewModels
{
    public class DebugVM : LROMBaseVM
    {
        public override Task OnContinueAsync()
        {
            return Task.CompletedTask;
        }
    }
}
