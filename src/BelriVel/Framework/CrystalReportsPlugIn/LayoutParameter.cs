namespace BelriVel.Framework.CrystalReportsPlugIn{
    /// <summary>
    /// Parametro di layout passato al report (es. "PrintParameters"): impostato se il report ha un parametro con lo stesso nome.
    /// </summary>
    public class LayoutParameter{
        public LayoutParameter(string parameterName , object parameterValue){
            Name = parameterName;
            Value = parameterValue;
        }
        public string Name { get; private set; }
        public object Value { get; private set; }
    }
}
