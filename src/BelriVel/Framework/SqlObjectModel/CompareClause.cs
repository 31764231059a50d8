/*
 * Renders a binary comparison between a left column and either a right column or a right
 * parameter, written as left operand, operator symbol, right side. The constructor used decides
 * which right-hand field is set, and ToSql checks rightParameter to choose between them.
 */
namespace BelriVel.Framework.SqlObjectModel{
  using System.Text;

  // ******************************************************************
  // * - Keyword:  CompareClause - A default compare with two columns 
  // * or a column and a value (simpleParameter)
  // ******************************************************************
  public class CompareClause : PredicateClause{
    private QualifiedColumnName leftOperand;
    private QualifiedColumnName rightOperand;
    private QualifiedParameter rightParameter;
    private CompareOperator compareOperator;

    // The constructor
    internal CompareClause(QualifiedColumnName leftOperand, CompareOperator compareOperator,
      QualifiedColumnName rightOperand, string name) : base(name){

      this.leftOperand = leftOperand;
      this.rightOperand = rightOperand;
      this.compareOperator = compareOperator;
    }

    internal CompareClause(QualifiedColumnName leftOperand, CompareOperator compareOperator,
      QualifiedParameter rightOperand, string name) : base(name){

      this.leftOperand = leftOperand;
      this.rightParameter = rightOperand;
      this.compareOperator = compareOperator;
    }
    
    public override System.Text.StringBuilder ToSql(StringBuilder sqlTextStatement) {
      
      // Unlike BetweenClause, no leading space is written before the left column.
      leftOperand.ToSqlUsing(sqlTextStatement);
      // Maps each CompareOperator to its SQL symbol; a value outside these six cases appends no
      // operator at all.
      switch(this.compareOperator){
        case CompareOperator.EqualTo:
          sqlTextStatement.Append(" = ");
          break;
        case CompareOperator.NotEqualTo:
          sqlTextStatement.Append(" <> ");
          break;
        case CompareOperator.GreaterThan:
          sqlTextStatement.Append(" > ");
          break;
        case CompareOperator.GreaterThanOrEqual:
          sqlTextStatement.Append(" >= ");
          break;
        case CompareOperator.LessThan:
          sqlTextStatement.Append(" < ");
          break;
        case CompareOperator.LessThanOrEqual:
          sqlTextStatement.Append(" <= ");
          break;
      }
			if (rightParameter != null) {
				sqlTextStatement.Append(" ");
				rightParameter.ToSql(sqlTextStatement);
                sqlTextStatement.Append(" ");
			}
			else {
        rightOperand.ToSqlUsing(sqlTextStatement);
			}
      return sqlTextStatement;
    }
  }
}
