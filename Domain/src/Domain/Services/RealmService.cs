/*
 * Stores app data in a local Realm database whose file name and encryption key depend on the
 * customer ID held in secure storage. A lazily built configuration, guarded by a semaphore, picks
 * the file, schema version and key. Each public call opens a Realm through GetInstance, which
 * deletes the file and reopens it once on a file-access error. Realm model types are stored
 * directly. Any other object is serialized to JSON inside a RealmWrapperObject, keyed by its
 * type's full name and an optional key, with an optional expiry checked on read.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using Infrastructure.Enums;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Mobile.Shared.VelsaVio.IoC;
using Newtonsoft.Json;
using VelsaVio.Helpers;
using VelsaVio.Services;
using Realms;
using Realms.Exceptions;
using Unity;
using IO = System.IO;

namespace Domain.Services
{
	using NLog;
	using VelsaVio.Interfaces;
	using Domain.Utils;

	public class RealmService : Interfaces.IRealmService
	{
		private readonly SecureStorageService _secureStorage;
		private readonly IFenverexDeviceService _deviceService;

		public RealmService()
		{
            // Both dependencies are resolved from the IoC container at construction, so they must
            // be registered before the first RealmService is created.
            _secureStorage = IocContainer.GetContainer().Resolve<SecureStorageService>();
			_deviceService = IocContainer.GetContainer().Resolve<IFenverexDeviceService>();
		}

		/// <summary>
		/// Static, so one lock is shared by every RealmService instance, while each instance caches
		/// its own configuration.
		/// </summary>
		private static readonly SemaphoreSlim _realmConfigSemaphore = new SemaphoreSlim(1, 1);
		private Realms.RealmConfiguration _realmConfig;
		/// <summary>
		/// Builds the configuration once, on first access, and blocks the caller on the
		/// secure-storage reads. With no customer ID (Guid.Empty) the file is named "anonymous" and
		/// EncryptionKey stays null, which opens the file unencrypted.
		/// </summary>
		private Realms.RealmConfiguration RealmConfig
		{
			get
			{
				_realmConfigSemaphore.Wait();
				try
				{
					if (_realmConfig == null)
					{
						// Get customer ID
						var filename = "anonymous";
						var customerId = AsyncHelper.Await(() => _secureStorage.GetCustomerId());
						byte[] encryptionKeyMaterial = null;
						if (Guid.Empty != customerId)
						{
							filename = customerId.ToString();

							// Get encryption key
							encryptionKeyMaterial = AsyncHelper.Await(() => _secureStorage.GetRealmEncryptionKey());

							//If null, generate a new key
							if (encryptionKeyMaterial == null)
							{
								Analytics.TrackEvent($"Encryption Key was null when creating Realm Config. Generating encryption key");
								encryptionKeyMaterial = GenerateEncryptionKey();
								AsyncHelper.Await(() => _secureStorage.SetRealmEncryptionKey(encryptionKeyMaterial));
							}
							else
							{
								Analytics.TrackEvent($"Encryption key was successfully retrieved from secure storage");
							}
						}
						else
						{
							Analytics.TrackEvent($"Customer ID was null when creating Realm Config");
						}

						// The customer-ID or anonymous name is turned into a path under the realm
						// subfolder, moving any matching files found in Documents.
						filename = GetRealmFilePath(filename);
						// If the build string does not parse, appVersion stays 0. For example,
						// build "42" gives SchemaVersion 42.
						ulong.TryParse(_deviceService.GetAppBuild(), out var appVersion);
						_realmConfig = new RealmConfiguration(filename)
						{
							SchemaVersion = appVersion,
							ObjectClasses = new[] {typeof(RealmWrapperObject), typeof(Domain.Models.AppFeedback), typeof(ReliableTaskRecord), typeof(Domain.ViewModels.ReliableTaskCounter), typeof(Domain.Models.CurrentTestWindowRealmObject)},
							MigrationCallback = (migration, oldSchemaVersion) =>
							{
								// Only a database opened at schema version 0 has every
								// ReliableTaskRecord cleared during migration.
								if (oldSchemaVersion < 1)
								{
									//Previous schema versions for reliable tasks would cause issues
									migration.NewRealm.RemoveAll<ReliableTaskRecord>();
								}
							},
							EncryptionKey = encryptionKeyMaterial,
						};
					}
				}
				finally
				{
					_realmConfigSemaphore.Release();
				}

				return _realmConfig;
			}
		}

		public string DatabaseName
		{
			get
			{
				// Reading this property builds the configuration if it does not exist yet, which
				// includes the secure-storage lookups.
				return IO.Path.GetFileName(RealmConfig.DatabasePath);
			}
		}

		private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Returns null rather than throwing on failure, so every caller checks for null before
		/// using the Realm.
		/// </summary>
		private Realms.Realm GetInstance()
		{
			try
			{
				_logger.Info("Opening " + (RealmConfig.EncryptionKey != null ? "encrypted" : "UNENCRYPTED") + " Realm database " + RealmConfig.DatabasePath);
				var realm = Realms.Realm.GetInstance(RealmConfig);
				_logger.Info("Realm database opened successfully");
				return realm;
			}
			catch (RealmFileAccessErrorException ex)
			{
				//This generally means the encryption key doesn't match the database. Most likely were unable to unenrypt the encryption key when
				//generating the RealmConfiguration. If so, delete the existing database and try again.
				string message = "Realm encryption key doesn't match database - it was likely lost and regenerated; will delete existing database!";
				Analytics.TrackEvent(message);
				ex.LogAndTrack();
				_logger.Error(message, ex);

				try
				{
					var properties = new Dictionary<string, string>
					{
						{"Realm File", RealmConfig.DatabasePath}
					};
					Analytics.TrackEvent("Attempting to delete existing Realm database", properties);
					Realms.Realm.DeleteRealm(RealmConfig);
					Analytics.TrackEvent("Successfully deleted existing Realm database", properties);

					//Re-create the configuration with new encryption key
					_realmConfig = null;

					// The field was cleared just above, so this RealmConfig access rebuilds the
					// configuration, reading the key from secure storage again or generating one
					// if none is stored.
					_logger.Info("Opening " + (RealmConfig.EncryptionKey != null ? "encrypted" : "UNENCRYPTED") + " Realm database " + RealmConfig.DatabasePath);
					var realm = Realms.Realm.GetInstance(RealmConfig);
					_logger.Info("Realm database opened successfully");
					return realm;
				}
				catch (System.Exception ex2)
				{
					ex2.LogAndTrack();
				}
				// Reached only when deleting the file or reopening it fails, after that failure
				// has been logged.
				return null;
			}
			catch (System.Exception ex)
			{
				ex.LogAndTrack();
				return null;
			}

		}

		/// <summary>
		/// The AES settings do not affect the result. Only the random 256-bit key is used, and it
		/// is hashed with SHA-512 to give 64 bytes.
		/// </summary>
		private byte[] GenerateEncryptionKey()
		{
			using var cipher = new AesManaged();
			cipher.KeySize = 256;
			cipher.BlockSize = 128;
			cipher.Mode = CipherMode.CBC;
			cipher.Padding = PaddingMode.PKCS7;
			cipher.GenerateKey();

			//Convert the key to a SHA512 hash
			var shaManaged = SHA512.Create();
			shaManaged.ComputeHash(cipher.Key);

			return shaManaged.Hash;
		}

		/// <summary>
		/// One row per stored non-Realm object: its type's full name, an optional key, an optional
		/// expiry and the JSON text.
		/// </summary>
		[Realms.Preserve(AllMembers = true)]
		class RealmWrapperObject : RealmObject
		{
			[Indexed, Preserve]
			public string ObjectType { get; set; }
			[Indexed, Preserve]
			public string KeyId { get; set; }
			[Preserve]
			public DateTimeOffset? Expires { get; set; }
			[Preserve]
			public string JsonData { get; set; }

			[Preserve]
			public RealmWrapperObject() { }

			/// <summary>
			/// The type's FullName is what lookups match on, so a renamed or moved class no longer
			/// finds its old rows.
			/// </summary>
			public RealmWrapperObject(Type objectType, string keyId, string jsonData)
				: this()
			{
				ObjectType = objectType.FullName;
				KeyId = keyId;
				JsonData = jsonData;
			}
		}

		/// <summary>
		/// Walks up the base-type chain, comparing generic type definitions. For example, a class
		/// deriving from RealmObject returns true, while string reaches object and returns false.
		/// </summary>
		private static bool IsSubclassOfBase(Type generic, Type baseClass)
		{
			while (generic != null && generic != typeof(object))
			{
				var cur = generic.IsGenericType ? generic.GetGenericTypeDefinition() : generic;
				if (baseClass == cur)
				{
					return true;
				}
				generic = generic.BaseType;
			}
			return false;
		}

        /// <summary>
        /// Makes a copy outside Realm by a JSON round trip, with the serialized IsManaged flag
        /// changed to false before deserializing.
        /// </summary>
        public d DetachObject<d>(d Model) where d : RealmObject
		{
			var retval = JsonConvert.SerializeObject(Model);

			/* Remove this substring because IsManaged=true is serialized and creates tons of annoying issues downstream
			 * We could also simply create a copy of the object, this is adding back in its place as the json is deserialized
			 */
			retval = retval.Replace(",\"IsManaged\":true", ",\"IsManaged\":false");
			return JsonConvert.DeserializeObject<d>(retval);
		}

		/// <summary>
		/// Stores the model without an expiry and, by default, replaces earlier entries of the same
		/// type and key.
		/// </summary>
		public ServiceResponse Add(object model, string keyId = null, bool clearData = true)
        {
            return Add(model, keyId, null, clearData);
        }

        /// <summary>
        /// Stores the model with an expiry and always replaces earlier entries of the same type and
        /// key.
        /// </summary>
        public ServiceResponse Add(object model, string keyId, TimeSpan expires)
        {
            return Add(model, keyId, expires, true);
        }

        private ServiceResponse Add(object model, string keyId = null, TimeSpan? expires = null, bool clearData = true)
		{
			if (model == null)
			{
				// A null model is not stored, and the caller still gets a plain response.
				return new ServiceResponse();
			}


			try
			{
				Realms.Realm realm = GetInstance();

				if (realm != null)
				{
					realm.Write(() =>
					{
						if (model is RealmObject realmObject)
						{
							// Realm objects go straight into the database, with clearData passed
							// as Realm's update flag.
							realm.Add(model as RealmObject, clearData);
						}
						else
						{
							// When clearData is set, old entries of this type (and keyId, if given)
							// are replaced. Otherwise each call appends another wrapper, and reads
							// return whichever comes first.
							if (clearData)
							{
								var objectTypeName = model.GetType().FullName;
								// With no keyId, every wrapper of this type is removed, whatever
								// key it was stored with.
								List<RealmWrapperObject> objectsToRemove = (keyId == null) ? realm.All<RealmWrapperObject>().Where(x => x.ObjectType == objectTypeName).ToList() : realm.All<RealmWrapperObject>().Where(x => x.ObjectType == objectTypeName && x.KeyId == keyId).ToList();
								foreach (var objectToRemove in objectsToRemove)
								{
									realm.Remove(objectToRemove);
								}
							}

							var json = JsonConvert.SerializeObject(model);
							var realmObjectWrapper = new RealmWrapperObject(model.GetType(), keyId, json);
							if (expires != null)
							{
								// The expiry is set from the local clock at write time. For
								// example, one hour from now.
								realmObjectWrapper.Expires = DateTime.Now.Add((TimeSpan)expires);
							}
							realm.Add(realmObjectWrapper);
						}
					});
				}
				return new ServiceResponse();
			}
			catch (Exception ex)
			{
				ex.LogAndTrack();
				return new ServiceResponse(ex);
			}
		}

		/// <summary>
		/// Looks up Realm types by class name through Realm's dynamic API. Any other type is looked
		/// up among the wrappers by full name. If nothing is found, defaultValue is returned with a
		/// success code.
		/// </summary>
		public DataServiceResponse<T> GetFirstOrDefault<T>(string keyId = null, T defaultValue = default)
		{
			try
			{
				Realms.Realm realm = GetInstance();

				if (realm != null)
				{
					// Refresh brings this instance up to date with writes made through other Realm
					// instances before reading.
					realm.Refresh();
					if (IsSubclassOfBase(typeof(T), typeof(RealmObject)))
					{
						if (keyId == null)
						{
							var obj = realm.All(typeof(T).Name).FirstOrDefault();
							if (obj is T)
							{
								T data = (T)obj;
								return new DataServiceResponse<T>( ApiExceptionCode.Success,data);
							}
						}
						else
						{
							var obj = realm.Find(typeof(T).Name, keyId);
							if (obj != null)
							{
								return new DataServiceResponse<T>( ApiExceptionCode.Success,(T)Convert.ChangeType(obj, typeof(T)));
							}
						}
						return new DataServiceResponse<T>( ApiExceptionCode.Success,defaultValue);
					}
					var objectTypeName = typeof(T).FullName;

					var realmWrapperObject = (keyId == null) ? realm.All<RealmWrapperObject>().Where(x => x.ObjectType == objectTypeName).FirstOrDefault() : realm.All<RealmWrapperObject>().Where(x => x.ObjectType == objectTypeName && x.KeyId == keyId).FirstOrDefault();

					//Delete object if it has expired
					if (realmWrapperObject != null)
					{
						if (realmWrapperObject.Expires != null)
						{
							// An expired wrapper is deleted during the read. For example, an entry
							// added with a one-hour expiry and read two hours later is removed,
							// and defaultValue is returned.
							if ((DateTime)DateTime.Now >= realmWrapperObject.Expires)
							{
								realm.Write(() =>
								{
									// The IsValid check skips removal if the row was already
									// deleted before the write began.
									if (realmWrapperObject.IsValid)
									{
										realm.Remove(realmWrapperObject);
									}
								});
								realmWrapperObject = null;
							}
						}
					}

					if (realmWrapperObject != null)
					{
						T data = JsonConvert.DeserializeObject<T>(realmWrapperObject.JsonData);
						return new DataServiceResponse<T>(
							ApiExceptionCode.Success,data);
					}
				}
			}
			catch (Exception ex)
			{
				ex.LogAndTrack();
				return new DataServiceResponse<T>(ex);
			}

			return new DataServiceResponse<T>( ApiExceptionCode.Success,defaultValue);
		}

		/// <summary>
		/// Failures are only logged, and the caller gets a success code with an empty list.
		/// </summary>
		public DataServiceResponse<List<T>> GetList<T>()
		{
			try
			{
				Realms.Realm realm = GetInstance();

				if (realm != null)
				{
					realm.Refresh();
					if (IsSubclassOfBase(typeof(T), typeof(RealmObject)))
					{
						// Each Realm object is detached before it is returned, so the items can be
						// used outside the Realm.
						var objects = realm.All(typeof(T).Name).ToList().Select(t => DetachObject(t)).ToList().ConvertAll<T>(input => (T)input);
						return new DataServiceResponse<List<T>>( ApiExceptionCode.Success, new List<T>(objects));
					}
					else
					{
						var datas = realm.All<RealmWrapperObject>().Where(x => x.ObjectType == typeof(T).FullName).ToList().ConvertAll<T>((realmWrapperObject) => JsonConvert.DeserializeObject<T>(realmWrapperObject.JsonData));
						return new DataServiceResponse<List<T>>( ApiExceptionCode.Success, datas);
					}
				}
			}
			catch (Exception ex)
			{
				ex.LogAndTrack();
			}
			return new DataServiceResponse<List<T>>( ApiExceptionCode.Success, new List<T>());
		}

		/// <summary>
		/// Removes Realm objects by class name, or by primary key when keyId is given. Wrappers are
		/// removed by type full name, and also by key when one is given.
		/// </summary>
		public ServiceResponse DeleteAll<T>(string keyId = null)
		{
			var objectType = typeof(T);

			try
			{
				Realms.Realm realm = GetInstance();
				if (realm != null)
				{
					realm.Write(() =>
					{
						if (IsSubclassOfBase(objectType, typeof(RealmObject)))
						{
							if (keyId == null)
							{
								realm.RemoveAll(objectType.Name);
							}
							else
							{
								var obj = realm.Find(objectType.Name, keyId);
								realm.Remove(obj);
							}
						}
						else
						{
							var objectTypeName = objectType.FullName;

							foreach (var realmWrapperObject in (keyId == null) ? realm.All<RealmWrapperObject>().Where(x => x.ObjectType == objectTypeName).ToList() : realm.All<RealmWrapperObject>().Where(x => x.ObjectType == objectTypeName && x.KeyId == keyId).ToList())
							{
								realm.Remove(realmWrapperObject);
							}
						}
					});
				}
				return new ServiceResponse();
			}
			catch (Exception ex)
			{
				ex.LogAndTrack();
				return new ServiceResponse(ex);
			}
		}
		/// <summary>
		/// If the Realm cannot be opened, the action is not run and a plain response is still
		/// returned.
		/// </summary>
		public ServiceResponse Write(Action action)
		{
			try
			{
				Realms.Realm realm = GetInstance();
				realm?.Write(action);
				return new ServiceResponse();
			}
			catch (Exception ex)
			{
				ex.LogAndTrack();
				return new ServiceResponse(ex);
			}
		}

		/// <summary>
		/// Only objects that Realm manages are removed. Unmanaged or null objects are ignored, and
		/// the call still succeeds.
		/// </summary>
		public ServiceResponse Delete(RealmObject realmObject)
		{
			try
			{
				Realms.Realm realm = GetInstance();
				if (realm != null && realmObject != null && realmObject.IsManaged)
				{
					// After Refresh, IsValid shows whether the object has already been deleted
					// elsewhere.
					realm.Refresh();
					realm.Write(() =>
					{
						if (realmObject.IsValid)
						{
							realm.Remove(realmObject);
						}
					});
				}

				return new ServiceResponse();
			}
			catch (Exception ex)
			{
				ex.LogAndTrack();
				return new ServiceResponse(ex);
			}
		}

		/// <summary>
		/// Returns a relative path under "realm/" after moving any Documents files whose names
		/// contain the given name into that folder. On any error it falls back to the bare name.
		/// </summary>
		private string GetRealmFilePath(string filename)
		{
			try
			{
				var documentPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

				//ios tries to access or backup all files in documentPath, so move the realm file into a dedicated folder
				var realmPath = documentPath + "/realm";
				if (!IO.Directory.Exists(realmPath))
				{
					IO.Directory.CreateDirectory(realmPath);
				}

				//The Simulator stores the realms at a different location
				IO.Directory.GetFiles(documentPath).Where(file => file.Contains(filename)).ForEach(file =>
				{
					var info = new IO.FileInfo(file);
					var newLocation = documentPath + "/realm/" + info.Name;
					IO.Directory.Move(file, newLocation);
				});

				// Files such as the database and its companion files share the base name, so the
				// Contains match moves them together.
				return "realm/" + filename;
			}
			catch (Exception ex)
			{
				Crashes.TrackError(ex);
				// Errors go to crash reporting, and the file stays directly under the unprefixed
				// name.
				return filename;
			}

		}
	}
}
