/*
 * Pairs a predicate clause with the logical operator that joins it to the clause before it in a
 * sequence; both are fixed at construction and exposed read-only.
 */
namespace BelriVel.Framework.SqlObjectModel {

  using System;
  // ******************************************************************
  // * - Keyword:  LinedPredicate
  // * - Combines Predicate with logical operator
  // ******************************************************************
  internal class LinkedPredicate {
    private PredicateClause clause;
    private LogicalOperator linkToPrevious;

    // **********************************************
    // * Properties 
    // **********************************************
    public PredicateClause Clause {
      get { return clause; }
    }
    /// <summary>
    /// The operator linking this clause to its predecessor, not to the one that follows.
    /// </summary>
    public LogicalOperator LinkToPrevious {
      get { return linkToPrevious; }
    }

    public LinkedPredicate(PredicateClause clause, LogicalOperator ope) {
      this.clause = clause;
      this.linkToPrevious = ope;
    }

  }
}
