/*
 * Supplies the ANSI SQL pieces that dialect builders share: join keywords, a dotted table-name
 * builder, and the writer for one FROM-list element with its ON condition. The keyword table,
 * special-name and end-of-list hooks are left empty or null here, so a subclass such as
 * MssSqlBuilder must override them to get any effect.
 */
using System.Collections;

using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.DataProvider
{
	public abstract class StandardAnsiSqlBuilder : GenericSqlBuilder
	{
        internal StandardAnsiSqlBuilder(GenericConnection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
            : base(connection, infoSystem)
		{

		}

		#region Protected Static Members Declaration

		static protected string KeyWordOn
		{
			get
			{
				return " ON (";
			}
		}

		static protected string KeyWordInnerJoin
		{
			get
			{
				return " INNER JOIN ";
			}
		}

		static protected string KeyWordLeftOuterJoin
		{
			get
			{
				return " LEFT OUTER JOIN ";
			}
		}

		static protected string KeyWordRightOuterJoin
		{
			get
			{
				return " RIGHT OUTER JOIN ";
			}
		}

		#endregion

		protected override Hashtable Keywords
		{
			get
			{
				return null;
			}
			set
			{

			}
		}

		protected override void EndParseFromList(SelectStatement statement)
		{
		}

		protected override void EndParseClauseList(SelectStatement statement)
		{
		}

		/// <summary>
		/// Puts the optional database name and owner in front of the table, each followed by a dot,
		/// and skips any part that is null or empty; e.g. database "db", no owner and table "T"
		/// give "db.T".
		/// </summary>
		protected virtual string GetTableName(FromListElement element)
		{
			string result = string.Empty;
			
			if (!string.IsNullOrEmpty(element.DataBaseName))
			{
				result += element.DataBaseName + ".";
			}

			if (!string.IsNullOrEmpty(element.DataBaseOwner))
			{
				result += element.DataBaseOwner + ".";
			}

			return result + element.Table;
		}

		/// <summary>
		/// Writes the join keyword for the element's relation type, then the table name and the
		/// optional alias. A None relation stops there. A join goes on to add " ON (", one equality
		/// for each entry in Fields joined by the And keyword, any generic clause, and a closing
		/// parenthesis.
		/// </summary>
		protected override void ParseFromListElement(FromListElement element,
            bool isLastElement,
			ParameterCollectionList currentParametersList, 
            AlrilixParameterCollection parameters)
		{
			switch (element.RelationType)
			{ 
				case RelationsType.InnerJoin:
					StatementToBuild.Append(KeyWordInnerJoin);
					break;
				case RelationsType.LeftOuterJoin:
					StatementToBuild.Append(KeyWordLeftOuterJoin);
					break;
				case RelationsType.RightOuterJoin:
					StatementToBuild.Append(KeyWordRightOuterJoin);
					break;
			}

			StatementToBuild.Append(GetTableName(element));

			string tableName;
			
			// When an alias is present, it qualifies this table's fields in the ON condition;
			// otherwise the full dotted name does.
			if (element.TableAlias != null)
			{
			    StatementToBuild.Append(KeyWordBlank);
				StatementToBuild.Append(element.TableAlias);
				tableName = element.TableAlias;
			}
			else
			{
				tableName = GetTableName(element);	
			}

			if (element.RelationType == RelationsType.None)
				return;

			StatementToBuild.Append(KeyWordOn);

			// The loop runs over Fields.Length, so TableToJoinFields must have at least as many
			// entries.
			int length = element.Fields.Length;
			bool need2Separator = false;

			for (int i = 0; i < length; i++)
			{
				if (need2Separator)
					StatementToBuild.Append(KeyWordAnd);

				// An empty join field is replaced by the default at the same index when one
				// exists; string defaults are written in single quotes, other values as their
				// text. If there is no default, the empty field is still written after TableToJoin
				// and the dot.
				if (string.IsNullOrEmpty(element.TableToJoinFields[i])
					&& (element.TableToJoinFieldsDefault.Length > i))
				{
					if (element.TableToJoinFieldsDefault[i] is string)
					{
						StatementToBuild.AppendFormat("'{0}'", element.TableToJoinFieldsDefault[i]);
					}
					else
					{
						StatementToBuild.Append(element.TableToJoinFieldsDefault[i]);
					}
				}
				else
				{
					StatementToBuild.Append(element.TableToJoin);
					StatementToBuild.Append(KeyWordDot);
					StatementToBuild.Append(element.TableToJoinFields[i]);
				}

				StatementToBuild.Append(KeyWordEqual);

				// Same rule for this element's own field, which is qualified by the alias or the
				// table name.
				if (string.IsNullOrEmpty(element.Fields[i])
					&& (element.FieldsDefault.Length > i))
				{
					if (element.FieldsDefault[i] is string)
					{
						StatementToBuild.Append("'" + element.FieldsDefault[i] + "'");
					}
					else
					{
						StatementToBuild.Append(element.FieldsDefault[i]);
					}
				}
				else
				{
					StatementToBuild.Append(tableName);
					StatementToBuild.Append(KeyWordDot);
					StatementToBuild.Append(element.Fields[i]);
				}

				need2Separator = true;
			}

			if (element.GenericClauseInstance != null)
			{
				this.ParseGenericClause(element.GenericClauseInstance, currentParametersList, parameters);
			}

			StatementToBuild.Append(KeyWordCloseParenthesis);
		}

		protected override void PopulateKeywords()
		{
		}

		protected override string FixSpecialNameElement(string elementName)
		{
			return null;
		}
	}
}
