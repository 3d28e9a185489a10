/*
 * Checks what the config holds: its defaults right after CreateInstance, template slots that
 * return the exact asset stored for a script type, and custom template and keyword lists that keep
 * their entries and toggle fold. Each test creates its own config, so the tests share no state.
 */
using System;
using UnityEngine;
using Xunit;

public class ScriptFactoryConfigTests
{
    [Fact]
    public void NewConfigCarriesItsDefaults()
    {
        var config = ScriptableObject.CreateInstance<ScriptFactoryConfig>();

        Assert.False(config.isActivated);
        Assert.False(config.checkFirst);
        Assert.Equal(ScriptFactoryConfig.LineEndingType.CR_LF, config.lineEndingType);
        Assert.True(config.allowDefaultScript);
        Assert.Equal("// Not allowed default script generation by Script Factory.", config.disallowMessage);
        // Sizing each array to its enum's member count makes every enum value cast to int a valid
        // index.
        Assert.Equal(Enum.GetValues(typeof(ScriptFactoryConfig.ScriptTypeU5)).Length, config.scriptTemplatesU5.Length);
        Assert.Equal(Enum.GetValues(typeof(ScriptFactoryConfig.ScriptTypeU4)).Length, config.scriptTemplatesU4.Length);
        Assert.Empty(config.customScriptTemplateList);
        Assert.Empty(config.customKeywordList);
    }

    [Fact]
    public void TemplatePutIntoASlotIsHeldForItsScriptType()
    {
        var config = ScriptableObject.CreateInstance<ScriptFactoryConfig>();
        var unlit = new TextAsset("Shader \"#NAME#\" {}");
        var boo = new TextAsset("import UnityEngine");

        config.scriptTemplatesU5[(int)ScriptFactoryConfig.ScriptTypeU5.UnlitShader] = unlit;
        config.scriptTemplatesU4[(int)ScriptFactoryConfig.ScriptTypeU4.Boo] = boo;

        // Assert.Same requires the very object that was stored, so the slot must hand back that
        // reference and not an equal copy.
        Assert.Same(unlit, config.scriptTemplatesU5[(int)ScriptFactoryConfig.ScriptTypeU5.UnlitShader]);
        Assert.Same(boo, config.scriptTemplatesU4[(int)ScriptFactoryConfig.ScriptTypeU4.Boo]);
    }

    [Fact]
    public void CustomTemplatesAndKeywordsAreKeptAndFold()
    {
        var config = ScriptableObject.CreateInstance<ScriptFactoryConfig>();
        var header = new TextAsset("// (c) Example");
        config.customScriptTemplateList.Add(new ScriptFactoryConfig.CustomScriptTemplate { name = "Editor Window", extension = "cs", template = new TextAsset("class #SCRIPTNAME# {}") });
        config.customKeywordList.Add(new ScriptFactoryConfig.KeywordInfo { keyword = "#AUTHOR#", replaceType = ScriptFactoryConfig.ReplaceType.Text, replace = "Anna" });
        config.customKeywordList.Add(new ScriptFactoryConfig.KeywordInfo { keyword = "#HEADER#", replaceType = ScriptFactoryConfig.ReplaceType.File, replaceFile = header });

        Assert.Equal("Editor Window", config.customScriptTemplateList[0].name);
        Assert.Equal("Anna", config.customKeywordList[0].replace);
        Assert.Same(header, config.customKeywordList[1].replaceFile);

        // Templates and keywords are both used as Foldable here, so one loop can check fold on
        // each. It starts false, can be set to true, and can be set back.
        ScriptFactoryConfig.Foldable[] items = { config.customScriptTemplateList[0], config.customKeywordList[0], config.customKeywordList[1] };
        foreach (var item in items)
        {
            Assert.False(item.fold);
            item.fold = true;
            Assert.True(item.fold);
            item.fold = false;
            Assert.False(item.fold);
        }
    }
}
