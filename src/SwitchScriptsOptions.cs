namespace Home.ObjectEditor
{
    /// <summary>
    /// Which form of the Lua scripts to switch to
    /// </summary>
    public class SwitchScriptsOptions
    {
        public enum ScriptFormat
        {
            Source,
            Compiled
        }

        public ScriptFormat ScriptFormatToSwitchTo { get; set; }
    }
}
