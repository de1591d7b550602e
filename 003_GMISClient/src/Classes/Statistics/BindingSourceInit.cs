using System.ComponentModel;
using System.Windows.Forms;

namespace GMIS_Client
{
    /// <summary>
    /// The statistics forms' InitializeComponent calls BeginInit/EndInit on their BindingSource fields directly;
    /// BindingSource implements them explicitly (ISupportInitialize), so these hand the calls on.
    /// </summary>
    internal static class BindingSourceInit
    {
        public static void BeginInit(this BindingSource source)
        {
            ((ISupportInitialize)source).BeginInit();
        }

        public static void EndInit(this BindingSource source)
        {
            ((ISupportInitialize)source).EndInit();
        }
    }
}
