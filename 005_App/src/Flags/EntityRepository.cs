using System;
using SQLite;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using App.Records;
using App.Pupils;
using Entities;
using Selriro.Core;

namespace Flags
{
	public abstract class EntityRepository<TEntity, TRow> where TEntity : class, IIdentified where TRow : IEntity, new()
	{
		#region Members ==================================================================

		private readonly AppSession databaseResult;
		private IEncryptionService cryptEngine;

		#endregion

		#region Constructors =============================================================

		protected EntityRepository(AppSession database)
		{
			databaseResult = database;

			cryptEngine = database.CryptoProvider.OpenStore(BlockCipherMode.Cbc, EncryptionKind.Plain, null);
		}

		#endregion

		#region Events ===================================================================

		public event EventHandler<EntityWithId<TEntity>> EntityRemoved;    // let other parts of the programm know that we removed an entity
		public event EventHandler<TrackedEntry<TEntity>> EntityUpserted;   // let other parts of the programm know that we added or updated an entity

		#endregion

		#region Properties ===============================================================

		protected abstract void CopyEntityToRow(TEntity entity, TRow row);
		protected abstract TEntity CreateEntity(TRow row);

		protected IEncryptionService CryptoEngine => cryptEngine;
		protected AppSession Result => databaseResult;

		public static DateTime DefaultDate { get; } = new DateTime(4200, 2, 1); 

		#endregion

		public TEntity FindFirst(Expression<Func<TRow, bool>> predicate)
		{
			TRow data;

			
			try
			{
				data = databaseResult.OpenedConnection.Table<TRow>().FirstOrDefault(predicate);
			} catch (SQLiteException e) when (e.Message.StartsWith("no such table"))
			{
				return null;
			}

			if (data != null)
			{
				return CreateEntity(data);
			}

			return null;
		}

		#region GetListWhere =============================================================

		public IEnumerable<TEntity> FindAll(Expression<Func<TRow, bool>> predExpr)
		{
			List<TRow> table;

			
			try
			{
				table = databaseResult.OpenedConnection.Table<TRow>().Where(predExpr).ToList();
			}
			catch (SQLiteException e) when (e.Message.StartsWith("no such table"))
			{
				yield break;
			}

			foreach (var entity in table)
			{
				yield return CreateEntity(entity);
			}
		}

		protected virtual void OnEntityRemoved(EntityWithId<TEntity> entry)
		{
			EntityRemoved?.Invoke(this, entry);                                // let other parts of the programm know that an entry was removed
		}

		protected virtual void OnEntityUpserted(TrackedEntry<TEntity> entry)
		{
			EntityUpserted?.Invoke(this, entry);                                // let other parts of the programm know that an entry was added or updated
		}

		#endregion

		#region GetAll ===================================================================

		public IEnumerable<TEntity> GetAll()
		{
			return databaseResult.OpenedConnection.Table<TRow>().Select(CreateEntity);
		}

		#endregion GetAll

		#region Delete ===================================================================

		public int Remove(TEntity entryToDelete)
		{
			Type type = entryToDelete.GetType();

			EntityTableAttribute attribute = (EntityTableAttribute)Attribute.GetCustomAttribute(type, typeof(EntityTableAttribute));
			if (attribute == null)
			{
				throw new InvalidCastException("Type " + type.FullName + " is not convertible to " + typeof(EntityTableAttribute).FullName);
			}

			IIdentified descriptor = (IIdentified)entryToDelete;

			int deleteCount = EntityDeleter.Delete(Result.OpenedConnection, descriptor.Id, attribute.Type);

			if (deleteCount > 0)
			{
				OnEntityRemoved(new EntityWithId<TEntity>(descriptor.Id, entryToDelete));
			}

			return deleteCount;
		}

		#endregion Delete

		#region Upsert ===================================================================
		/// <summary>
		/// Makes sure that the object is in the file. It writes a new object (tries to insert it)
		/// or updates the existing.
		/// </summary>
		public int Save(TEntity itemToUpsert)
		{
			bool ignore;
			return CopyEntityToRow(itemToUpsert, out ignore);
		}

		#region Overload for testing -------------------------------------------------------
		public virtual int CopyEntityToRow(TEntity itemToUpsert, out bool wasInserted)
		{
			IIdentified descriptor = (IIdentified)itemToUpsert;
			wasInserted = false;

			EntityTableAttribute attribute = Attribute.GetCustomAttribute(itemToUpsert.GetType(), typeof(EntityTableAttribute)) as EntityTableAttribute;

			if (attribute == null)
			{
				throw new NullReferenceException("The object we are trying to upsert is not a database entity.");
			}

			TableMapping map = Result.OpenedConnection.GetMapping(attribute.Type);
			object entryToUpsert = Result.OpenedConnection.Find(descriptor.Id, map);

			if (entryToUpsert == null)
			{
				entryToUpsert = attribute.Create();
				CopyEntityToRow(itemToUpsert, (TRow)entryToUpsert);

				if (Result.OpenedConnection.Insert(entryToUpsert) > 0)
				{
					wasInserted = true;
				}

				// after inserting this object in the database, the object gets a new Id. We have to make sure the 
				// id of our new entity matches the id of the entry we inserted in the database.

				IIdentified convert = (IIdentified)itemToUpsert;
				convert.Id = (entryToUpsert as IEntity)?.Identifier ?? -1;

				OnEntityUpserted(new TrackedEntry<TEntity> { Entity = itemToUpsert, Key = descriptor.Id, WasInserted = wasInserted });

				return itemToUpsert.Id;
			}

			// if the entry is already in the database, we can retreive the entry that it was:

			TEntity old = CreateEntity((TRow)entryToUpsert);

			CopyEntityToRow(itemToUpsert, (TRow)entryToUpsert);

			Result.OpenedConnection.Update(entryToUpsert);

			OnEntityUpserted(new TrackedEntry<TEntity> { Entity = itemToUpsert, Key = descriptor.Id, WasInserted = wasInserted, OriginalEntry = old });

			return itemToUpsert.Id;
		}
		#endregion Overload for testing

		#endregion Upsert

		public static string ToDateString(DateTime date)
		{
			return formatDate(date);
		}

		private static string formatDate(DateTime date)
		{
			return date.ToString("dd.MM.yyyy");
		}

		
		#region IsBirthYearValid
		public static bool IsBirthYearValid(Pupil pupil)
		{
			return isValidYear(pupil);
		}

		private static bool isValidYear(Pupil viewModel)
		{
			if( viewModel == null)
			{
				return false;
			}

			return viewModel.Birthday.Year < 2200;
		}
		#endregion
	}
}
