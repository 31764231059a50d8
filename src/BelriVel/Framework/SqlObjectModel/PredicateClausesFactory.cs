/*
 * Creates every kind of predicate clause: compare, between, in, like, is-null, exists and raw
 * unchecked text, plus clause groups. Each positive and negated pair builds the same clause class
 * and differs only in the SyntaxClause value passed, Straightforward or Negative. Every creator is
 * virtual, so a derived factory can return other PredicateClause types. The only state kept is
 * ParentStatement, which is handed to each new ClausesGroup.
 */
namespace BelriVel.Framework.SqlObjectModel{

  using System;

  // ******************************************************************
  // * - Keyword:  PredicateClausesFactory
  // * - Responsibility is to set up all kinds of Predicate Clauses
  // *   such as QualifiedColumn and QualifiedValue.
  // * - Purpose is to centralize and encapsulate everything about
  // *   Clauses.
  // ******************************************************************

  public class PredicateClausesFactory{
    // The clausesstatement itself - i.e. the values will have to be 
    // retrieved from this statement. e.g. used by SingleConditionClause.
    protected FilteredStatement ParentStatement{
      get;
      set;
    }


    public PredicateClausesFactory(FilteredStatement parentStatement)
    {
        // The statement stored here is what CreateClausesGroup passes on, so each group it creates
        // belongs to this statement.
        ParentStatement = parentStatement;
    }


    public virtual PredicateClause CreateUnchecked(string value, string name) {
      // The text is appended to the SQL verbatim by UncheckedClause, with nothing added around it.
      return new UncheckedClause(value, name);
    }


    public virtual ClausesGroup CreateClausesGroup(string groupName) {
      ClausesGroup newGroup = new ClausesGroup(ParentStatement, groupName);
      return newGroup;
    }

		// COMPARE - Two columns
    public virtual PredicateClause CreateCompare(QualifiedColumnName leftOperand, CompareOperator op,
      QualifiedColumnName rightOperand, string name) {
      // Column-to-column comparison; the clause renders rightOperand because no parameter is set.
      return new CompareClause(leftOperand, op, rightOperand, name); 
    }
		// COMPARE - Column / Parameter
    public virtual PredicateClause CreateCompare(QualifiedColumnName leftOperand, CompareOperator op,
      QualifiedParameter rightOperand, string name) {
      // Column-to-parameter comparison; the clause renders the parameter padded with spaces.
      CompareClause clause = new CompareClause(leftOperand, op, rightOperand, name);
      return clause; 
    }

    public virtual PredicateClause CreateBetween(QualifiedColumnName column, QualifiedColumnName leftOperand,
      QualifiedColumnName rightOperand, string name) {
      // Straightforward makes the clause render BETWEEN; the bounds here are columns.
      return new BetweenClause(SyntaxClause.Straightforward, column, leftOperand, rightOperand, name); 
    }
    public virtual PredicateClause CreateBetween(QualifiedColumnName column, QualifiedParameter leftOperand,
      QualifiedParameter rightOperand, string name) {
      BetweenClause clause = new BetweenClause(SyntaxClause.Straightforward, column, 
        leftOperand, rightOperand, name);
      return clause; 
    }

    public virtual PredicateClause CreateNotBetween(QualifiedColumnName column, QualifiedColumnName leftOperand,
      QualifiedColumnName rightOperand, string name) {
      // Same clause class as CreateBetween, built with Negative so it renders NOT BETWEEN.
      return new BetweenClause(SyntaxClause.Negative, column, leftOperand, rightOperand, name); 
    }
    public virtual PredicateClause CreateNotBetween(QualifiedColumnName column, QualifiedParameter leftOperand,
      QualifiedParameter rightOperand, string name) {
      BetweenClause clause = new BetweenClause(SyntaxClause.Negative, column, 
        leftOperand, rightOperand, name);
      return clause; 
    }

    /// <summary>
    /// values is a params array, so callers list the parameters directly, as CreateIn(col, "n", p1,
    /// p2).
    /// </summary>
    public virtual PredicateClause CreateIn(QualifiedColumnName column, string name, params QualifiedParameter[] values) {
      InClause clause = new InClause(SyntaxClause.Straightforward, column, name, values);
      return clause; 
    }

    /// <summary>
    /// Overload taking a select statement in place of a list of parameter values.
    /// </summary>
    public virtual PredicateClause CreateIn(QualifiedColumnName column, SelectStatement scalarSelect, string name) {
      InClause clause = new InClause(SyntaxClause.Straightforward, column, scalarSelect, name);
      return clause; 
    }

    /// <summary>
    /// Negated counterpart of the parameter-list CreateIn.
    /// </summary>
    public virtual PredicateClause CreateNotIn(QualifiedColumnName column, string name, params QualifiedParameter[] values) {
      InClause clause = new InClause(SyntaxClause.Negative, column, name, values);
      return clause; 
    }

    public virtual PredicateClause CreateNotIn(QualifiedColumnName column, SelectStatement scalarSelect, string name) {
      InClause clause = new InClause(SyntaxClause.Negative, column, scalarSelect, name);
      return clause; 
    }

    public virtual PredicateClause CreateLike(QualifiedColumnName column, QualifiedParameter parameter, string name) {
      LikeClause clause = new LikeClause(SyntaxClause.Straightforward, column, parameter, name);
      return clause; 
    }

    /// <summary>
    /// Negative passed to the same LikeClause that CreateLike builds.
    /// </summary>
    public virtual PredicateClause CreateNotLike(QualifiedColumnName column, QualifiedParameter parameter, string name) {
      LikeClause clause = new LikeClause(SyntaxClause.Negative, column, parameter, name);
      return clause; 
    }

    public virtual PredicateClause CreateIsNull(QualifiedColumnName column, string name) {
      IsNullClause clause = new IsNullClause(SyntaxClause.Straightforward, column, name);
      return clause; 
    }

    public virtual PredicateClause CreateIsNotNull(QualifiedColumnName column, string name) {
      // The not-null check is an IsNullClause built with Negative rather than a separate class.
      IsNullClause clause = new IsNullClause(SyntaxClause.Negative, column, name);
      return clause; 
    }

    public virtual PredicateClause CreateExists(SelectStatement scalarSelect, string name) {
      ExistsClause clause = new ExistsClause(SyntaxClause.Straightforward, scalarSelect, name);
      return clause; 
    }

    public virtual PredicateClause CreateNotExists(SelectStatement scalarSelect, string name) {
      // Negated form of CreateExists, again chosen only by the SyntaxClause value.
      ExistsClause clause = new ExistsClause(SyntaxClause.Negative, scalarSelect, name);
      return clause; 
    }
  }
}
