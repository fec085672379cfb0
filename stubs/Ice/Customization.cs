// Stand-in for the ERP client framework (the host program that loads the screen): the attribute that
// registers a screen with the client's customization. Metadata only; it gates nothing here.
using System;

namespace Ice.Lib.Customization
{
    public enum Configurables { Form }
    public enum Constraints { Licensed }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UserConfigurableAttribute : Attribute
    {
        public UserConfigurableAttribute(Configurables configurable, string name) { }
        public string GroupName { get; set; }
        public string GroupDescription { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public Constraints Constraints { get; set; }
        public string TransactionType { get; set; }
        public bool Searchable { get; set; }
    }
}
