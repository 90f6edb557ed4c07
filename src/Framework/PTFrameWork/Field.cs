namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// One column offered for column editing: Key is its caption, Value its column name.
    /// </summary>
    public class Field
    {
        private readonly string m_Key;
        private readonly string m_Value;

        public Field(string key, string value)
        {
            m_Key = key;
            m_Value = value;
        }

        public string Key
        {
            get { return m_Key; }
        }

        public string Value
        {
            get { return m_Value; }
        }
    }
}
