/*
 * Holds one print parameter as a description, a comparison operator and a value, all set once in
 * the constructor and then read-only.
 */
namespace BelriVel.Framework.CrystalReportsPlugIn{
    public class PrintParameter{
        public PrintParameter(string parameterDescription , string parameterCompareOperator , object parameterValue){
            Description = parameterDescription;
            Value = parameterValue;
            CompareOperator = parameterCompareOperator;
        }
        public string CompareOperator { get; private set; }
        public string Description { get; private set; }
        public object Value { get; private set; }
    }
}
