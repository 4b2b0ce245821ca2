// Stand-in for the Realm object database: a small working in-memory object store. Each
// database path holds its objects for the life of the process; the first encryption key a
// database is opened with must be given again, and a higher schema version runs the
// configuration's migration. Stored objects are the instances added, so changes made to them
// (inside Write) are what later reads see.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using Realms.Exceptions;

namespace Realms
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class IndexedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoredAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public PreserveAttribute() { }
        public PreserveAttribute(bool allMembers, bool conditional)
        {
            AllMembers = allMembers;
            Conditional = conditional;
        }

        public bool AllMembers;
        public bool Conditional;
    }

    public abstract class RealmObject : INotifyPropertyChanged
    {
        internal Realm Owner;

        protected RealmObject()
        {
            // As Realm's weaver does: a get-only list property starts as an empty list.
            foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanWrite || !property.PropertyType.IsGenericType ||
                    property.PropertyType.GetGenericTypeDefinition() != typeof(IList<>))
                    continue;
                var field = property.DeclaringType.GetField($"<{property.Name}>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance);
                field?.SetValue(this, Activator.CreateInstance(typeof(List<>).MakeGenericType(property.PropertyType.GetGenericArguments())));
            }
        }

        public bool IsManaged => Owner != null;

        public bool IsValid => Owner == null || Owner.Contains(this);

        /// <summary>
        /// Nothing in this stub raises this event, whereas Realm raises it when a property of a
        /// managed object changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }

    public class Migration
    {
        internal Migration(Realm newRealm) => NewRealm = newRealm;

        public Realm NewRealm { get; }
    }

    public delegate void MigrationCallbackDelegate(Migration migration, ulong oldSchemaVersion);

    public class RealmConfiguration
    {
        public RealmConfiguration(string optionalPath = null)
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DatabasePath = Path.GetFullPath(Path.Combine(folder, optionalPath ?? "default.realm"));
        }

        public string DatabasePath { get; }
        public ulong SchemaVersion { get; set; }
        public Type[] ObjectClasses { get; set; }
        public MigrationCallbackDelegate MigrationCallback { get; set; }
        public byte[] EncryptionKey { get; set; }
    }

    public class Realm : IDisposable
    {
        class Store
        {
            public byte[] EncryptionKey;
            public ulong SchemaVersion;
            public readonly List<RealmObject> Objects = new List<RealmObject>();
        }

        /// <summary>
        /// Stores live only in this dictionary for the life of the process, keyed by full path,
        /// whereas Realm keeps each database in the file at that path.
        /// </summary>
        static readonly Dictionary<string, Store> _stores = new Dictionary<string, Store>();

        readonly Store _store;
        readonly RealmConfiguration _config;

        Realm(Store store, RealmConfiguration config)
        {
            _store = store;
            _config = config;
        }

        public static Realm GetInstance(RealmConfiguration config)
        {
            lock (_stores)
            {
                if (!_stores.TryGetValue(config.DatabasePath, out var store))
                {
                    store = new Store { EncryptionKey = config.EncryptionKey, SchemaVersion = config.SchemaVersion };
                    _stores.Add(config.DatabasePath, store);
                }
                else if (!(store.EncryptionKey ?? new byte[0]).SequenceEqual(config.EncryptionKey ?? new byte[0]))
                {
                    throw new RealmFileAccessErrorException($"Unable to open a realm at path '{config.DatabasePath}': invalid encryption key.");
                }

                var realm = new Realm(store, config);
                // A configuration with a lower schema version than the store's opens here without
                // error, whereas Realm refuses to open a file below its last set schema version.
                if (store.SchemaVersion < config.SchemaVersion)
                {
                    config.MigrationCallback?.Invoke(new Migration(realm), store.SchemaVersion);
                    store.SchemaVersion = config.SchemaVersion;
                }
                return realm;
            }
        }

        public static bool DeleteRealm(RealmConfiguration configuration)
        {
            lock (_stores)
                return _stores.Remove(configuration.DatabasePath);
        }

        internal bool Contains(RealmObject obj)
        {
            lock (_store)
                return _store.Objects.Contains(obj);
        }

        Type ClassType(string className) =>
            _config.ObjectClasses?.FirstOrDefault(t => t.Name == className)
            ?? throw new ArgumentException($"The class {className} is not in the limited set of classes for this realm");

        static PropertyInfo PrimaryKey(Type type) =>
            type.GetProperties().FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);

        /// <summary>
        /// The list is copied at the call, so later writes do not show in it, unlike Realm's live
        /// results.
        /// </summary>
        public IQueryable<T> All<T>() where T : RealmObject
        {
            lock (_store)
                return _store.Objects.OfType<T>().ToList().AsQueryable();
        }

        public IQueryable<dynamic> All(string className)
        {
            var type = ClassType(className);
            lock (_store)
                return _store.Objects.Where(type.IsInstanceOfType).Cast<dynamic>().ToList().AsQueryable();
        }

        public dynamic Find(string className, string primaryKey)
        {
            var type = ClassType(className);
            var key = PrimaryKey(type) ?? throw new ArgumentException($"{className} does not have a primary key");
            lock (_store)
                return _store.Objects.FirstOrDefault(o => type.IsInstanceOfType(o) && Equals(key.GetValue(o)?.ToString(), primaryKey));
        }

        /// <summary>
        /// No write transaction is checked here, whereas Realm throws when Add or Remove is called
        /// outside Write.
        /// </summary>
        public T Add<T>(T obj, bool update = false) where T : RealmObject
        {
            if (obj == null)
                throw new ArgumentNullException(nameof(obj));
            lock (_store)
            {
                if (obj.IsManaged)
                    return obj;
                var key = PrimaryKey(obj.GetType());
                if (key != null)
                {
                    var existing = _store.Objects.FirstOrDefault(o => o.GetType() == obj.GetType() && Equals(key.GetValue(o), key.GetValue(obj)));
                    if (existing != null)
                    {
                        if (!update)
                            throw new RealmDuplicatePrimaryKeyValueException($"A {obj.GetType().Name} with primary key {key.GetValue(obj)} already exists");
                        // With update, the old object leaves the store and the new instance takes
                        // its place, whereas Realm copies the new values onto the stored object.
                        Remove(existing);
                    }
                }
                obj.Owner = this;
                _store.Objects.Add(obj);
                return obj;
            }
        }

        public void Remove(RealmObject obj)
        {
            if (obj == null)
                throw new ArgumentNullException(nameof(obj));
            lock (_store)
            {
                if (!_store.Objects.Remove(obj))
                    throw new RealmInvalidObjectException("Attempted to remove an object that is not managed by this realm");
            }
        }

        public void RemoveAll<T>() where T : RealmObject
        {
            lock (_store)
                _store.Objects.RemoveAll(o => o is T);
        }

        public void RemoveAll(string className)
        {
            var type = ClassType(className);
            lock (_store)
                _store.Objects.RemoveAll(type.IsInstanceOfType);
        }

        public void Write(Action action)
        {
            lock (_store)
                action();
        }

        public bool Refresh() => true;

        public void Dispose() { }
    }
}

namespace Realms.Exceptions
{
    public class RealmException : Exception
    {
        public RealmException(string message) : base(message) { }
    }

    public class RealmFileAccessErrorException : RealmException
    {
        public RealmFileAccessErrorException(string message) : base(message) { }
    }

    public class RealmDuplicatePrimaryKeyValueException : RealmException
    {
        public RealmDuplicatePrimaryKeyValueException(string message) : base(message) { }
    }

    public class RealmInvalidObjectException : RealmException
    {
        public RealmInvalidObjectException(string message) : base(message) { }
    }
}
