/*
 * Serializable list of order-by elements; it adds nothing to List.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.Framework.QueryBuilder
{
	[Serializable()]
	public class OrderByBusinessElementList : List<OrderByBusinessElement>
	{}
}
