// Stand-in for the Stimulsoft report dictionary (Stimulsoft.Report.Dictionary): holds the variables,
// data sources and business objects the program puts in.
using System;
using System.Collections.Generic;
using System.Linq;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();
        public List<object> DataSources { get; } = new List<object>();
        public List<StiBusinessObject> BusinessObjects { get; } = new List<StiBusinessObject>();

        /// <summary>Matches the dictionary to the registered data; nothing here is derived from it.</summary>
        public void Synchronize() { }
    }

    /// <summary>The report's variables by name; a name set for the first time is added.</summary>
    public class StiVariablesCollection : List<StiVariable>
    {
        public StiVariable this[string name]
        {
            get
            {
                var variable = this.FirstOrDefault(p => p.Name == name);
                if (variable == null)
                    Add(variable = new StiVariable { Name = name });
                return variable;
            }
        }

        public bool Contains(string name)
        {
            return this.Any(p => p.Name == name);
        }
    }

    public class StiVariable : StiExpression
    {
        public string Name { get; set; }
        public object ValueObject { get; set; }
    }

    public class StiBusinessObject
    {
        public List<StiDataColumn> Columns { get; } = new List<StiDataColumn>();
    }

    public class StiDataColumn
    {
        public string Alias { get; set; }
        public string Name { get; set; }
        public string NameInSource { get; set; }
        public Type Type { get; set; }
    }
}
