using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.ObjectsLibrary
{
	/// <summary>
	/// Sequenza con nome dei progressivi (forniture, comunicazioni, situazioni...): l'ultimo valore dato
	/// sta nella tabella Sequences (SequenceName, SequenceValue).
	/// </summary>
	public class Sequence
	{
		private const string TableName = "Sequences";
		private const string NameField = "SequenceName";
		private const string ValueField = "SequenceValue";

		private readonly string sequenceName;
		private readonly Connection connection;

		public Sequence(string sequenceName, Connection connection)
		{
			this.sequenceName = sequenceName;
			this.connection = connection;
		}

		/// <summary>
		/// Il prossimo valore della sequenza (il primo è 1).
		/// </summary>
		public AlrilixInt NexValue()
		{
			while (true)
			{
				int? current = ReadValue();
				if (current == null)
				{
					try
					{
						Insert(1);
						return 1;
					}
					catch (Exception)
					{
						// Un altro client ha creato la riga nel frattempo: riprova con l'aggiornamento
						if (ReadValue() == null)
							throw;
						continue;
					}
				}
				// Aggiorna solo se nessun altro ha preso il valore nel frattempo, altrimenti riprova
				if (Update(current.Value, current.Value + 1))
					return current.Value + 1;
			}
		}

		private int? ReadValue()
		{
			SelectStatement select = new SelectStatement();
			select.SelectsList.AddField(TableName, ValueField);
			select.FromsList.AddElement(TableName);
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, TableName, NameField, CompareOperators.Equal, sequenceName);

			AlrilixCommand command = new AlrilixCommand();
			command.SetStatement(select, connection);
			AlrilixDataReader reader = null;
			try
			{
				reader = command.ExecuteReader();
				if (reader.Read())
					return Convert.ToInt32(reader[ValueField]);
				return null;
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader.Dispose();
				}
				command.Dispose();
			}
		}

		private bool Update(int currentValue, int newValue)
		{
			UpdateStatement update = new UpdateStatement(TableName);
			update.UpdatesList.SetValueToField(ValueField, newValue);
			update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, TableName, NameField, CompareOperators.Equal, sequenceName);
			update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TableName, ValueField, CompareOperators.Equal, currentValue);

			AlrilixCommand command = new AlrilixCommand();
			try
			{
				command.SetStatement(update, connection);
				return command.ExecuteNonQuery() > 0;
			}
			finally
			{
				command.Dispose();
			}
		}

		private void Insert(int value)
		{
			InsertStatement insert = new InsertStatement(TableName);
			insert.InsertsList.SetValueToField(NameField, sequenceName);
			insert.InsertsList.SetValueToField(ValueField, value);

			AlrilixCommand command = new AlrilixCommand();
			try
			{
				command.SetStatement(insert, connection);
				command.ExecuteNonQuery();
			}
			finally
			{
				command.Dispose();
			}
		}
	}
}
