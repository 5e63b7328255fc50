/*
 * Lists three status options, each with a Description, and maps a Description back to its Value by
 * exact match, returning string.Empty when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melnevo.Sat.DescargaCfdi
{
    public sealed class DescargaCfdiEstado : IDescargaCfdiEstado
    {
        /// <summary>
        /// These defaults match the first entry of List, so a bare new instance means "Vigente".
        /// </summary>
        private string _description = "Todos";
        private string _value = "Vigente";

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public static List<DescargaCfdiEstado> List
        {
            get
            {
                // A new list is built on every read, so changes made to a returned list are not
                // kept.
                return new List<DescargaCfdiEstado>
                {
                    new DescargaCfdiEstado {Value = "Vigente", Description = "Todos"},
                    new DescargaCfdiEstado {Value = "archivo", Description = "Archivo"},
                    new DescargaCfdiEstado {Value = "manual", Description = "Manual"}
                };
            }
        }

        public static string GetValue(string description)
        {
            foreach (var c in List.Where(c => c.Description == description))
                return c.Value;
            return string.Empty;
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
