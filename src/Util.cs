namespace Lormebex.Common
{
    using System;
    using System.Windows.Forms;

    public static class Util
    {
        /// <summary>The nearest control up the Parent chain that is of the given type, else null.</summary>
        public static Control GetParent(Control control, Type type)
        {
            for (var parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (type.IsInstanceOfType(parent))
                    return parent;
            }
            return null;
        }
    }
}
