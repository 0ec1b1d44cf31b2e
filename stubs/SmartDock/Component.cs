// Stand-in for the dock program's API (Ac.Products): the component the dock describes to a loaded add-in.
using System.Collections.Generic;

namespace Ac.Products
{
    public class Component
    {
        public List<ComponentParameter> Parameters { get; } = new List<ComponentParameter>();
    }

    public class ComponentParameter
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
