// Replaces the rutf ledger library (own code written from its callers): its engine entry point.
namespace rutfExpression
{
    /// <summary>
    /// Gives the process-wide formula engine.
    /// </summary>
    public class rutfExpr
    {
        private static readonly TZExpressionEngine engine = new TZExpressionEngine();

        /// <summary>The one engine that holds the ledger values and evaluates formulas.</summary>
        public static TZExpressionEngine ExpressionEngine
        {
            get { return engine; }
        }
    }
}
