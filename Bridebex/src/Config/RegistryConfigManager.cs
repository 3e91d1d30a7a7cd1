/*
 * Stores each option as a named value through WindowsRegistry. readValue passes null as the second
 * argument of GetValueString, in keeping with the null-for-absent rule that BaseConfigManager
 * relies on.
 */
namespace Bridebex.Config
{
    /// <summary>
    /// Keeps the options on the client through WindowsRegistry.
    /// </summary>
    public class RegistryConfigManager : BaseConfigManager
    {
        private WindowsRegistry registry;

        public RegistryConfigManager(WindowsRegistry registry)
        {
            this.registry = registry;
        }

        protected override string readValue(string name)
        {
            return registry.GetValueString(name, null);
        }

        protected override void writeValue(string name, string value)
        {
            registry.SetValue(name, value);
        }
    }
}
