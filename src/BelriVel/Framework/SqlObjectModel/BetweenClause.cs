/*
 * Renders a column BETWEEN or NOT BETWEEN predicate whose bounds are either two columns or two
 * parameters. Each constructor fills only one pair of bound fields, and ToSql picks the column
 * pair when leftOperand is set and the parameter pair otherwise.
 */
namespace BelriVel.Framework.SqlObjectModel{
  using System.Text;
  

  // ******************************************************************
  // * - Keyword:  BetweenClause
  // ******************************************************************
  public class BetweenClause : PredicateClause{

    private SyntaxClause syntax;

    private QualifiedColumnName operand;
    private QualifiedColumnName leftOperand;
    private QualifiedColumnName rightOperand;
    private QualifiedParameter leftParameter;
    private QualifiedParameter rightParameter;

    internal BetweenClause(SyntaxClause syntax, QualifiedColumnName column, QualifiedColumnName leftOperand,
      QualifiedColumnName rightOperand, string name) : base(name){
      this.syntax = syntax;
      this.operand = column;
      this.leftOperand = leftOperand;
      this.rightOperand = rightOperand;
    }
    internal BetweenClause(SyntaxClause syntax, QualifiedColumnName column, QualifiedParameter leftOperand,
      QualifiedParameter rightOperand, string name) : base(name){
      this.syntax = syntax;
      this.operand = column;
      this.leftParameter = leftOperand;
      this.rightParameter = rightOperand;
    }
    public override System.Text.StringBuilder ToSql(StringBuilder sqlTextStatement) {
      sqlTextStatement.Append(" ");
      operand.ToSqlUsing(sqlTextStatement);
      // SyntaxClause.Negative gives " <column> NOT BETWEEN <low> AND <high>"; any other value
      // gives plain BETWEEN.
      if(syntax == SyntaxClause.Negative)
        sqlTextStatement.Append(" NOT BETWEEN ");
      else
        sqlTextStatement.Append(" BETWEEN ");
			
			// leftOperand is null only when the parameter constructor was used, so it decides
			// which pair of bounds to render.
			if (leftOperand != null) {
				leftOperand.ToSqlUsing(sqlTextStatement);
				sqlTextStatement.Append(" AND ");
				rightOperand.ToSqlUsing(sqlTextStatement);
			} else {
				// Parameter bounds are padded with spaces on both sides, unlike column bounds.
				sqlTextStatement.Append(" ");
				leftParameter.ToSql(sqlTextStatement);
				sqlTextStatement.Append(" AND ");
				rightParameter.ToSql(sqlTextStatement);
				sqlTextStatement.Append(" ");
			}

      return sqlTextStatement;
    }
  }
}
