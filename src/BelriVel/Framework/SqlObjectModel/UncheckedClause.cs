namespace BelriVel.Framework.SqlObjectModel{
  using System.Text;


  // ******************************************************************
  // * - Keyword:  UncheckedClause - holds an unchecked SQL value.
  // * Purpose of this clause is to enable users of this library to add additional
  // * 'not supported' SQL functionality in a simple and direct way not using
  // * the other SQL clauses
  // ******************************************************************
  public class UncheckedClause : PredicateClause{

    private string uncheckedValue;

    internal UncheckedClause(string value, string name) : base(name){
      // The text is kept exactly as given.
      this.uncheckedValue = value;
    }

    public override System.Text.StringBuilder ToSql(StringBuilder sqlTextStatement) {
      // A null value appends nothing. No spacing is added around the text, so it must carry its
      // own.
      if (this.uncheckedValue != null) 
        sqlTextStatement.Append(uncheckedValue);
      return sqlTextStatement;
      }

  }
}
