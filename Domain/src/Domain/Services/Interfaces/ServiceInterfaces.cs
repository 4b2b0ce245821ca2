using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Domain.Enums;
using Realms;

namespace Domain.Services.Interfaces
{
    /// <summary>
    /// The app's local database: Realm objects stored as themselves, anything else stored as JSON
    /// under its type name and an optional key.
    /// </summary>
    public interface IRealmService
    {
        string DatabaseName { get; }
        d DetachObject<d>(d Model) where d : RealmObject;
        ServiceResponse Add(object model, string keyId = null, bool clearData = true);
        ServiceResponse Add(object model, string keyId, TimeSpan expires);
        DataServiceResponse<T> GetFirstOrDefault<T>(string keyId = null, T defaultValue = default);
        DataServiceResponse<List<T>> GetList<T>();
        ServiceResponse DeleteAll<T>(string keyId = null);
        ServiceResponse Write(Action action);
        ServiceResponse Delete(RealmObject realmObject);
    }

    public enum ReliableTaskPriority
    {
        Normal
    }

    public enum ReliableTaskOutcome
    {
        Succeeded,
        FailedTransiently,
        FailedPermanently
    }

    /// <summary>
    /// Work that is stored before it runs and retried until it finishes.
    /// </summary>
    public interface IReliableTask
    {
        ReliableTaskPriority Priority { get; }
        Dictionary<string, string> TaskState { get; }
        string GetDisplayName();
        Task<ReliableTaskOutcome> Process(CancellationToken cancellationToken);
    }

    public interface IReliableTaskService : IDisposable
    {
        void Init();
        Task SendToBackgroundExecutor();
        void AddTasks(params IReliableTask[] newTasks);
    }

    public interface IFileUploadService
    {
        Task<ServiceResponse> UploadFile(string key, string filePath, CancellationToken cancellationToken = default(CancellationToken), Action<long, long> transferProgressHandler = null);
    }

    public interface IAppAnalyticsService
    {
        void SendEvent(AppAnalyticsEvent analyticsEvent);
    }
}
