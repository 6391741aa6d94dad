using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sea4.Tests
{
    /// <summary>Shows a Form1 and reaches its private fields, as the tests drive it through its own controls.</summary>
    public sealed class FormDriver : System.IDisposable
    {
        public readonly Form1 Form = new Form1();

        public FormDriver()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Click(string name)
        {
            object control = Get<object>(name);
            if (control is ToolStripMenuItem)
                ((ToolStripMenuItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Close();
        }
    }
}
