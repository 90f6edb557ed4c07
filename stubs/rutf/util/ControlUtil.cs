// Replaces the rutf ledger library (own code written from its callers): its form helper.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace rutf.util
{
    /// <summary>
    /// Opens forms of the running program by name.
    /// </summary>
    public static class ControlUtil
    {
        /// <summary>
        /// Creates the Form type named formName (Name or FullName, entry assembly first, then every
        /// loaded assembly) with ctorArgs, shows it modally and returns it; null when no such form.
        /// </summary>
        public static object ShowDialogForm(string formName, Form owner, object[] ctorArgs)
        {
            Type type = FindForm(Assembly.GetEntryAssembly(), formName);
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = type ?? FindForm(assembly, formName);
            }
            if (type == null)
            {
                return null;
            }
            Form form = (Form)Activator.CreateInstance(type, ctorArgs);
            form.ShowDialog(owner);
            return form;
        }

        private static Type FindForm(Assembly assembly, string formName)
        {
            if (assembly == null)
            {
                return null;
            }
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types;
            }
            foreach (Type t in types)
            {
                if (t != null && typeof(Form).IsAssignableFrom(t) && (t.Name == formName || t.FullName == formName))
                {
                    return t;
                }
            }
            return null;
        }
    }
}
