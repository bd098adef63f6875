namespace CyraVex
{
    /// <summary>
    /// A custom field list entry. ToString gives the field's name: it is what the list shows and
    /// what SetCurrentProfile matches against each device's custom field "key".
    /// </summary>
    internal class SimpleItem
    {
        private readonly string _key;
        private readonly string _name;

        public SimpleItem(string key, string name)
        {
            _key = key;
            _name = name;
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
