namespace BelriVel.eFiscali.XBRL.BS
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Reflection;
	using System.Security.Permissions;

	using BelriVel.Framework;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.BaseBusinessStateFull;
	using BelriVel.Framework.BusinessDescriptors;
	using BelriVel.Framework.BusinessObjects;

	public static class UtilityXbrlDataService
	{
		#region Public Methods
		/// <summary>
		///  Clona un oggetto, e i suoi figli con una nuova chiave. L'oggetto clonato viene riempito dei dati dell'oggetto di partenza.
		///  Se esiste l'oggetto da creare (quindi in sostanza leggendolo), il comportamento di questo metodo (Merge) è quello di andare
		///  ad aggiornare i valori nell'oggetto destinazione leggendoli dall'oggetto di partenza.
		/// </summary>
		public static IBusinessObject Merge(IBusinessObject from, BaseBusinessKey newKey) 
		{
			IBusinessObject to = null;
			to = (IBusinessObject) from.GetType().Assembly.CreateInstance(
				from.GetType().FullName,false,BindingFlags.CreateInstance,null,
				new object[] {((IBusinessStateFullProperties)from).ConnectionInstance,
								  ((IBusinessStateFullProperties) from).InfoSystemInstance},null,null);

			((IBusinessStateFullProperties)to).TransactionInstance = ((IBusinessStateFullProperties)from).TransactionInstance;

			((ICRUDStateFull)to).Read(newKey);
			if (((IBusinessStateFullProperties)to).CurrentKey == null) 
			{
				((ICRUDStateFull)to).New(); 
				// A new object gets the key values from newKey; the merge then leaves these key
				// fields alone.
				foreach (String keyAlias in newKey) 
				{
							((IPropertiesCache)to).SetValue(keyAlias,newKey[keyAlias]);
				}
				
			} 
			Merge(from,to);
			return to;
		}

		/// <summary>
		/// Unlike Merge, this method returns null when an object with newKey already exists, and it
		/// changes nothing in that case.
		/// </summary>
		public static IBusinessObject CopyFrom(IBusinessObject from, BaseBusinessKey newKey) 
		{
			IBusinessObject to = null;
			to = (IBusinessObject) from.GetType().Assembly.CreateInstance(
				from.GetType().FullName,false,BindingFlags.CreateInstance,null,
				new object[] {((IBusinessStateFullProperties)from).ConnectionInstance,
								  ((IBusinessStateFullProperties) from).InfoSystemInstance},null,null);
		
			((IBusinessStateFullProperties)to).TransactionInstance = ((IBusinessStateFullProperties)from).TransactionInstance;

			((ICRUDStateFull)to).Read(newKey);
			if (((IBusinessStateFullProperties)to).CurrentKey == null) 
			{
				((ICRUDStateFull)to).New(); 
				foreach (String keyAlias in newKey) 
				{
					((IPropertiesCache)to).SetValue(keyAlias,newKey[keyAlias]);
				}
				Merge(from,to);
			} 
			else 
			{
				to = null;
			}
			return to;
		}


		/// <summary>
		///  E' un' overload per i livelli master del metodo sopra. 
		///  from: Oggetto di partenza
		///  to: Oggetto da aggiornare
		/// </summary>
		/// <param name="from"></param>
		/// <param name="to"></param>
		public static void Merge(IBusinessObject from, IBusinessObject to) 
		{
			List<String> keyList = new List<string>();
			foreach (GenericFieldDescriptor field in ((IBaseElementRowsToRemove)((IBusinessObjectObsolete)to).MasterCollection).Get(0).Parent.AssociateTableDescriptor.KeyFieldList) 
			{
				keyList.Add(field.Alias);
			}
			Merge((IPropertiesCache)((IBaseElementRowsToRemove)((IBusinessObjectObsolete)from).MasterCollection).Get(0),(IPropertiesCache)((IBaseElementRowsToRemove)((IBusinessObjectObsolete)to).MasterCollection).Get(0),keyList);
		}

		/// <summary>
		///  E' un'overload dei metodo sopra per i livelli figli. In questo caso  non abbiamo più
		///  Business Object ma IPropertiesCache, ma le istruzioni eseguite sono le stesse (più o meno)
		///  
		///  Attenzione: nel caso dei prm ad esempio abbiamo dei campi alias con chiavi come prmkey_documentprt,
		///  prmkey_progr. Normalmente sulla destinazione, dato che vi sono state delle inserzioni, questi campi
		///  sono popolati, e quindi non vengono sovrascritti dai valori di partenza. Questo in generale non è un
		///  problema dato che però ad esempio nel caso di un aggiornamento master, vengono utilizzati per leggere
		///  la relazione successiva e di conseguenza sono fondamentali.
		///  Ecco allora la necessità di avere un parametro che determina i campi alias non da copiare poichè gestione
		///  chiavi da parte del programma.
		/// </summary>
		/// <param name="from"></param>
		/// <param name="to"></param>
		/// <param name="parentKey"></param>
		private static void Merge(IPropertiesCache from, IPropertiesCache to, List<String> parentKey) 
		{
			foreach (String fieldAlias in from.AliasFieldList) {
				if (!parentKey.Contains(fieldAlias)) {
					to.SetValue(fieldAlias, from.GetValue(fieldAlias));
				}
			}

			foreach (String elementAlias in from.AliasElementList) {
				IBaseElementRows toElementRowsCurren = to.GetChilds(elementAlias);
				IBaseElementRows fromElementRows = from.GetChilds(elementAlias);
				// Elements with no source rows are skipped entirely.
				if (fromElementRows.Count > 0) {
					List<String> newParentKey = new List<string>();
					// A fresh key of the same type as the first source row's key serves as the
					// search template for all rows of this element.
					BaseBusinessKey searchKey = CreateKey(((IBaseElementRowsToRemove)fromElementRows).Get(0).CurrentKey);
					// Only the first parent relation is used. Its binds map parent aliases to
					// child aliases, and the child side is filled from the target parent so
					// matches are found under the new key.
					IRelationDescriptorView pr = toElementRowsCurren.AssociateTableDescriptor.ParentRelations[0];

					foreach (String binder in pr.Binds.Keys) {
						newParentKey.Add(pr.Binds[binder]);
						searchKey[pr.Binds[binder]] = to.GetValue(binder);
					}

					List<String> otherKeyList = new List<string>();
					foreach (GenericFieldDescriptor field in toElementRowsCurren.AssociateTableDescriptor.KeyFieldList) 
					{
						if (!searchKey.ContainsKey(field.Alias))
						{
							otherKeyList.Add(field.Alias);
						}
					}

					// The bound parent part of searchKey stays fixed, and the remaining key fields
					// are overwritten from each source row before lookup.
					foreach (IPropertiesCache fromElementRow in ((IEnumerable)fromElementRows)) 
					{
						foreach (string key in otherKeyList) 
						{
							searchKey[key] = fromElementRow.GetValue(key);
						}

						IPropertiesCache toElementRow = (IPropertiesCache) ((IBaseElementRows) toElementRowsCurren).Find(searchKey);
						if (toElementRow == null) 
						{
							// A new row is filled before it is added, and its bound parent fields
							// are excluded from the copy.
							toElementRow = (IPropertiesCache) ((IBaseElementRows)toElementRowsCurren).NewItem();
							Merge(fromElementRow,toElementRow,newParentKey);
							((IBaseElementRows)toElementRowsCurren).Add(toElementRow);
						} 
						else 
						{
							Merge(fromElementRow,toElementRow,newParentKey);
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds an empty key of the same concrete type, which needs a public parameterless
		/// constructor.
		/// </summary>
		private static BaseBusinessKey CreateKey(BaseBusinessKey baseKey) 
		{
			return (BaseBusinessKey) baseKey.GetType().Assembly.CreateInstance(baseKey.GetType().FullName);
		}
		#endregion
	}
}
