#region IEXml descrizione di massima
/*
		L'implementazione di qusta interfaccia di base dovrebbe assicurare che ciascuna
		classe che la implementa possa avere la gestione XML dei dati che hanno riferimento
		ad essa.
		L'implementazione di questa interfaccia di base dovrà essere tenuta in considerazione
		solo quando sarà presente una libreria (.NET 2) che permetterà di generare automaticamente
		la struttura XML equivalente alla funzione di serializzazione delle classi (da una classe
		C#, o eventualmente anche CSharp .NET 1) generando la relativa struttura XML, e inserendo
		istallati appositi metodi in grado di mappare proprietà a tag, e di elaborare i dati in
		entrata ed uscita da tali metodi. Inoltre, per individuare un criterio di integrazione
		standard bisognerà si dovrà comunque individuare un metodo di base applicabile
		per applicazioni che si occupano di passare dati in XML che non adottano la gestione
		tramite  classi esposte dalla piattaforma (per la dichiarazione della struttura equivalente
		ai dati che vogliono passare, e l'accesso ad essa per i valori in questione).
  */
#endregion

namespace BelriVel.Framework.Interfaces
{
	// Cominciamo con definire le interfacce che si occupano della gestione
	// XML delle classi
	public interface IEXml
	{
		/// <summary>
		/// Data goes in and out as a plain string in both directions, so the XML layout is left to
		/// each implementation and no schema is fixed here.
		/// </summary>
		string SaveXML();
		void LoadXML(string xmlString);
	}
}
