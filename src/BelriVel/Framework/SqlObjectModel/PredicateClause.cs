namespace BelriVel.Framework.SqlObjectModel{
  using System.Text;
  // ******************************************************************
  // * - Keyword:  PredicateClause - abstract base for all predicate clauses
  // * - ToSql() method is not implemented, has to be done by derived classes
  // ******************************************************************
  public abstract class PredicateClause : ISqlSyntaxItem {
      private string predicateName;

      /// <summary>
      /// The name is stored as given and exposed through PredicateName.
      /// </summary>
      protected PredicateClause(string name) {
          this.predicateName = name;
      }

      public string PredicateName {
          get { return predicateName; }
      }

      /// <summary>
      /// Implementations append to the builder they are given and return the same instance, so
      /// calls can be chained.
      /// </summary>
      public abstract System.Text.StringBuilder ToSql(System.Text.StringBuilder sqlTextStatement);
  }
}
