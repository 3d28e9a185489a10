// Stands in for the Unity editor: creates the Script Factory settings asset,
// edits it as a person would in the Inspector, and prints what it holds.
using System;
using UnityEngine;

/// <summary>
/// Unityエディタの代わりに設定アセットを作って編集する
/// </summary>
static class Program
{
    /// <summary>
    /// Builds a named text asset in two steps: the constructor takes only the content, so the name
    /// is set afterward through the object initializer. For example, Template("NewShader", ...)
    /// yields an asset named NewShader holding that shader text.
    /// </summary>
    static TextAsset Template(string name, string text)
    {
        return new TextAsset(text) { name = name };
    }

    /// <summary>
    /// Formats an asset as "name (text)" for printing, or "(none)" when given null, as a template
    /// slot or keyword file left empty would be, so printing such a slot does not throw.
    /// </summary>
    static string Describe(TextAsset asset)
    {
        return asset == null ? "(none)" : asset.name + " (" + asset.text + ")";
    }

    static void Main()
    {
        // CreateInstance builds the config through Activator, so it starts with its declared
        // defaults, as a fresh asset would.
        var config = ScriptableObject.CreateInstance<ScriptFactoryConfig>();

        config.isActivated = true;
        // Each template array is indexed by casting the script-type enum to int, so one array
        // position belongs to one script type. The tests check that each array's length equals its
        // enum's member count.
        config.scriptTemplatesU5[(int)ScriptFactoryConfig.ScriptTypeU5.CSharp] = Template("NewBehaviour", "public class #SCRIPTNAME# : MonoBehaviour {}");
        config.scriptTemplatesU4[(int)ScriptFactoryConfig.ScriptTypeU4.Shader] = Template("NewShader", "Shader \"Custom/#NAME#\" {}");
        config.customScriptTemplateList.Add(new ScriptFactoryConfig.CustomScriptTemplate { name = "Editor Window", extension = "cs", description = "An EditorWindow", template = Template("EditorWindow", "public class #SCRIPTNAME# : EditorWindow {}") });
        config.customScriptTemplateList.Add(new ScriptFactoryConfig.CustomScriptTemplate { name = "Readme", extension = "txt", description = "A plain text file", template = Template("Readme", "#SCRIPTNAME#") });
        // A Text keyword keeps its replacement in replace, while a File keyword keeps a text asset
        // in replaceFile. The printing loop picks which of the two to show by replaceType.
        config.customKeywordList.Add(new ScriptFactoryConfig.KeywordInfo { keyword = "#AUTHOR#", replaceType = ScriptFactoryConfig.ReplaceType.Text, replace = "Anna" });
        config.customKeywordList.Add(new ScriptFactoryConfig.KeywordInfo { keyword = "#HEADER#", replaceType = ScriptFactoryConfig.ReplaceType.File, replaceFile = Template("Header", "// (c) Example") });
        // Only the first custom template and the second keyword are folded, so the output shows
        // folded True for those two and False for the others.
        config.customScriptTemplateList[0].fold = true;
        config.customKeywordList[1].fold = true;

        Console.WriteLine("activated: " + config.isActivated);
        Console.WriteLine("check first: " + config.checkFirst);
        Console.WriteLine("description: " + config.description);
        Console.WriteLine("line ending: " + config.lineEndingType);
        Console.WriteLine("allow default script: " + config.allowDefaultScript);
        Console.WriteLine("disallow message: " + config.disallowMessage);
        Console.WriteLine("unity script version: " + config.unityScriptVersion);
        // Enum.GetValues walks every script type in declared order, and each value cast to int
        // picks its slot, so empty slots print as well.
        foreach (ScriptFactoryConfig.ScriptTypeU5 type in Enum.GetValues(typeof(ScriptFactoryConfig.ScriptTypeU5)))
            Console.WriteLine("U5 " + type + ": " + Describe(config.scriptTemplatesU5[(int)type]));
        foreach (ScriptFactoryConfig.ScriptTypeU4 type in Enum.GetValues(typeof(ScriptFactoryConfig.ScriptTypeU4)))
            Console.WriteLine("U4 " + type + ": " + Describe(config.scriptTemplatesU4[(int)type]));
        foreach (var item in config.customScriptTemplateList)
            Console.WriteLine("template " + item.name + ": ." + item.extension + ", " + item.description + ", " + Describe(item.template) + ", folded: " + item.fold);
        // Text keywords print their replacement in quotes. Any other replace type prints its
        // replaceFile through Describe.
        foreach (var item in config.customKeywordList)
            Console.WriteLine("keyword " + item.keyword + ": " + item.replaceType + ", " + (item.replaceType == ScriptFactoryConfig.ReplaceType.Text ? "\"" + item.replace + "\"" : Describe(item.replaceFile)) + ", folded: " + item.fold);
    }
}
