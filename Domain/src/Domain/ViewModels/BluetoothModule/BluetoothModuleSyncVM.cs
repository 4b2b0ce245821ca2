using Domain.BackgroundTasks;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Interfaces;
using System.ComponentModel;

namespace Domain.ViewModels.BluetoothModule
{
    public class BluetoothModuleSyncVM : SharedViewModelBase
    {
        private IBackgroundExecutor _backgroundExecutor;
        private BluetoothModuleSyncTask _task;
        private BluetoothModuleSyncTask _lastTask;

        /// <summary>
        /// A non-null task means a sync is running. Stop clears it once an Outcome is reported.
        /// </summary>
        public bool InProgress { get { return _task != null; } }

        /// <summary>
        /// With no current task, the bound properties read the last finished task, or fall back to
        /// a disconnected state if there is none, so the view can bind before Start is called.
        /// </summary>
        public BluetoothModuleSyncState State { get { return (_task ?? _lastTask)?.State ?? BluetoothModuleSyncState.Disconnected; } }
        public string Status { get { return (_task ?? _lastTask)?.Status ?? Resource.Disconnected; } }
        public BluetoothModuleSyncOutcome? Outcome { get { return (_task ?? _lastTask)?.Outcome ?? null; } }

        public BluetoothModuleSyncVM(IBackgroundExecutor backgroundExecutor)
        {
            _backgroundExecutor = backgroundExecutor;
        }

        /// <summary>
        /// Starting while a task exists does nothing, which prevents two syncs running at once.
        /// Subscribing happens before the background start so no early change is missed.
        /// </summary>
        public void Start(string serialNumber)
        {
            if (_task == null)
            {
                _task = new BluetoothModuleSyncTask(serialNumber);
                RaisePropertyChanged(nameof(InProgress));
                _task.PropertyChanged += Task_PropertyChanged;
                _backgroundExecutor.Start(_task.StartTask);
            }
        }

        private void Task_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(BluetoothModuleSyncTask.State):
                    RaisePropertyChangedOnMainThread(nameof(State));
                    break;
                case nameof(BluetoothModuleSyncTask.Status):
                    RaisePropertyChangedOnMainThread(nameof(Status));
                    break;
                // An Outcome marks the end of the sync. The change is raised first so the view can
                // read the Outcome, then Stop clears the task, after which Outcome is read from
                // the finished task.
                case nameof(BluetoothModuleSyncTask.Outcome):
                    RaisePropertyChangedOnMainThread(nameof(Outcome));
                    Stop();
                    break;
            }
        }

        /// <summary>
        /// Cancelling does not clear the task. It is released only when the task reports an
        /// Outcome.
        /// </summary>
        public void Cancel()
        {
            if (_task != null)
            {
                _task.CancelTask();
            }
        }

        private void Stop()
        {
            _task.PropertyChanged -= Task_PropertyChanged;
            _lastTask = _task;
            _task = null;
            RaisePropertyChangedOnMainThread(nameof(InProgress));
        }
    }
}
