/*
 * Keeps a single persisted pending-task counter in Realm and exposes it, along with a formatted
 * status string, to views. Reads fall back to 0 when no counter row exists, and the first write
 * creates the row.
 */
using System.ComponentModel;
using Domain.Models;
using Domain.Properties;
using Domain.Services.Interfaces;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.IoC;
using Realms;
using Unity;

namespace Domain.ViewModels
{
    /// <summary>
    /// Preserve keeps this type's members from being linked away.
    /// </summary>
    [Preserve(true, false)]
    public class ReliableTaskCounter : RealmObject
    {
        public int count { get; set; }
    }

    public class ReliableTaskVM : SharedViewModelBase, INotifyPropertyChanged
    {
        private IRealmService _realmService => IocContainer.GetContainer().Resolve<IRealmService>();

        public string PendingTaskStatus
        {
            get
            {
                return string.Format(Resource.PendingTaskStatus, PendingTasksCount);
            }
        }
        public ReliableTaskVM()
        {

        }

        public int PendingTasksCount
        {
            get
            {
                var entry = _realmService.GetFirstOrDefault<ReliableTaskCounter>().Data;

                if (entry == null)
                {
                    return 0;
                }

                return ((ReliableTaskCounter)entry).count;
            }
            set
            {
                // Only the first stored counter is used; one is created and added when none
                // exists.
                var counter = _realmService.GetFirstOrDefault<ReliableTaskCounter>().Data;

                if (counter == null)
                {
                    counter = new ReliableTaskCounter();
                    _realmService.Add(counter);
                }

                // Skipping equal values avoids a write transaction and a redundant change
                // notification. The assignment sits inside Write because Realm objects can only be
                // modified within a write transaction.
                if (counter.count != value)
                {
                    _realmService.Write(() =>
                    {
                        counter.count = value;
                        RaisePropertyChangedOnMainThread(nameof(PendingTasksCount));
                    });
                }
            }
        }
    }
}
