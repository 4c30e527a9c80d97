namespace Face.Forms.Droid
{
    /// <summary>
    /// What the Forms view asks for: whether faces must pass the liveness check, and the action
    /// type (Constants.Type) as text.
    /// </summary>
    public class CallData
    {
        public bool isBiopsies;
        public string type;

        public CallData(bool isBiopsies, string type)
        {
            this.isBiopsies = isBiopsies;
            this.type = type;
        }
    }
}
