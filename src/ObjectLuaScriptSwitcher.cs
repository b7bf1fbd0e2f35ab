/*
 * Switches the Lua script resources of a list of object definitions between their source (.lua)
 * and compiled (.luac) files. For each object it reads every "lua" resource, simplifies its path
 * and checks that the file exists. It then hands the resource to one of two private helpers,
 * chosen by the requested format. Each helper points the resource at the sibling file with the
 * other extension, and only if that sibling exists. Every failure is written as an error to the
 * editor's output writer and that resource is skipped. The editor is refreshed once at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Sce.Atf;

using Home.Core;
using Home.Editors;
using Home.Object;


namespace Home.ObjectEditor
{
    public static class ObjectLuaScriptSwitcher
    {
        //--------------------
        // methods - public
        //--------------------
        public static void SwitchLuaScripts(List<IObjectDef> objects, SwitchScriptsOptions switchScriptsOptions)
        {
            foreach(IObjectDef objectDef in objects)
            {
                List<ObjectResource> luaAssets = objectDef.GetResources("lua");

                foreach(ObjectLocalResource luaAsset in luaAssets)
                {
                    // The simplified path is used both for the existence check and as the base for
                    // the extension swap in the helpers.
                    string filePath = PathUtils.SimplifyPath(luaAsset.FullFilePath);
                    if (!File.Exists(filePath))
                    {
                        string msg = string.Format("Failed to switch lua script '{0}': Failed to find file '{1}", filePath, filePath);
                        IOutputWriter outputWriter = ObjectEditorApplication.Editor.Plugins.GetPlugin<IOutputWriter>();
                        outputWriter.Write(OutputMessageType.Error, msg + '\n');
                        // Skipping only this resource lets the remaining resources and objects
                        // still be switched.
                        continue;
                    }

                    // A format other than Compiled or Source changes nothing, but the refresh
                    // below still runs.
                    if (switchScriptsOptions.ScriptFormatToSwitchTo == SwitchScriptsOptions.ScriptFormat.Compiled)
                    {
                        SwitchToCompiledLuaScript(luaAsset, filePath);
                    }
                    else if (switchScriptsOptions.ScriptFormatToSwitchTo == SwitchScriptsOptions.ScriptFormat.Source)
                    {
                        SwitchToSourceLuaScript(luaAsset, filePath);
                    }
                }
            }

            // Runs once after all objects are processed, even when no resource was changed.
            ObjectEditorApplication.Editor.Refresh();
        }



        //--------------------
        // methods - private
        //--------------------
        static void SwitchToSourceLuaScript(ObjectLocalResource luaAsset, string filePath)
        {
            // Acts only when the file is detected as compiled and also ends in ".luac", so
            // "a/b.luac" becomes "a/b.lua". Any other file is left as it is without a message.
            if (LuaCompilerUtils.IsLuaScriptCompiled(filePath) && filePath.EndsWith(".luac"))
            {
                string sourceFilePath = Path.ChangeExtension(filePath, ".lua");
                if (!File.Exists(sourceFilePath))
                {
                    string msg = string.Format("Failed to switch lua script '{0}' from compiled to source: Failed to find source file '{1}", filePath, sourceFilePath);
                    IOutputWriter outputWriter = ObjectEditorApplication.Editor.Plugins.GetPlugin<IOutputWriter>();
                    outputWriter.Write(OutputMessageType.Error, msg + '\n');
                    return;
                }

                // Only the resource's path is changed; neither file on disk is touched.
                luaAsset.File = sourceFilePath;
            }
        }

        //--------------------
        static void SwitchToCompiledLuaScript(ObjectLocalResource luaAsset, string filePath)
        {
            // This is the mirror of the source case: an uncompiled "a/b.lua" is pointed at
            // "a/b.luac". Any other file is left unchanged silently.
            if (!LuaCompilerUtils.IsLuaScriptCompiled(filePath) && filePath.EndsWith(".lua"))
            {
                string compiledFilePath = Path.ChangeExtension(filePath, ".luac");
                if (!File.Exists(compiledFilePath))
                {
                    string msg = string.Format("Failed to switch lua script '{0}' from source to compiled: Failed to find compiled file '{1}", filePath, compiledFilePath);
                    IOutputWriter outputWriter = ObjectEditorApplication.Editor.Plugins.GetPlugin<IOutputWriter>();
                    outputWriter.Write(OutputMessageType.Error, msg + '\n');
                    return;
                }

                luaAsset.File = compiledFilePath;
            }
        }
    }
}
