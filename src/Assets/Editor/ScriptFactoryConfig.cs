using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Script Factoryの設定項目
/// </summary>
public class ScriptFactoryConfig : ScriptableObject
{
    /// <summary>
    /// ファイルの改行コード
    /// </summary>
    public enum LineEndingType
    {
        /// <summary>
        /// CR+LF
        /// </summary>
        CR_LF,
        /// <summary>
        /// LF
        /// </summary>
        LF,
    }

    /// <summary>
    /// 折りたたみ出来るアイテム
    /// </summary>
    public interface Foldable
    {
        /// <summary>
        /// 折りたたんでいるか
        /// [NonSerialized]な変数ではInspector拡張でUndo/Redoが対応出来ないので、
        /// 無理矢理SerializeFieldなプロパティにして、対応させています。
        /// </summary>
        bool fold { get; set; }
    }

    /// <summary>
    /// キーワードの置き換え方法
    /// </summary>
    public enum ReplaceType
    {
        /// <summary>
        /// テキスト
        /// </summary>
        Text,
        /// <summary>
        /// ファイル
        /// </summary>
        File,
    }

    /// <summary>
    /// キーワードリストの項目
    /// </summary>
    [System.Serializable]
    public class KeywordInfo : Foldable
    {
        /// <summary>
        /// キーワード
        /// </summary>
        public string keyword;

        /// <summary>
        /// キーワードの置き換え方
        /// </summary>
        public ReplaceType replaceType;

        /// <summary>
        /// 置き換える文字列
        /// </summary>
        public string replace;

        /// <summary>
        /// 置き換えるファイルのGUID
        /// </summary>
        public string replaceFileGUID;

        /// <summary>
        /// 置き換えるファイル
        /// </summary>
        [System.NonSerialized]
        public TextAsset replaceFile;

        public bool fold { get { return m_fold; } set { m_fold = value; } }

        /// <summary>
        /// 折りたたんでいるか
        /// NonSerializedな変数ではInspector拡張でUndo/Redoが対応出来ないので、
        /// 無理矢理SerializeFieldなプロパティにして、対応させています。
        /// </summary>
        [SerializeField]
        bool m_fold;
    }

    /// <summary>
    /// カスタムテンプレートの項目
    /// </summary>
    [System.Serializable]
    public class CustomScriptTemplate : Foldable
    {
        /// <summary>
        /// 表示する名前
        /// </summary>
        public string name;

        /// <summary>
        /// 生成するファイルの拡張子
        /// </summary>
        public string extension;

        /// <summary>
        /// カスタムテンプレートの説明
        /// </summary>
        public string description;

        /// <summary>
        /// スクリプトのテンプレート
        /// </summary>
        public TextAsset template;

        public bool fold { get { return m_fold; } set { m_fold = value; } }

        /// <summary>
        /// 折りたたんでいるか
        /// NonSerializedな変数ではInspector拡張でUndo/Redoが対応出来ないので、
        /// 無理矢理SerializeFieldなプロパティにして、対応させています。
        /// </summary>
        [SerializeField]
        bool m_fold;
    }

    /// <summary>
    /// 今のUnityにあるScriptTypeDropdown
    /// </summary>
    public enum ScriptTypeU5 : int
    {
        /// <summary>
        /// Declaration order fixes each value and so its slot in m_scriptTemplatesU5; reordering or
        /// inserting members moves saved templates onto other script types.
        /// </summary>
        CSharp,
        JavaScript,
        StandardSurfaceShader,
        UnlitShader,
        ImageEffectShader,
        ComputeShader,
    }
    /// <summary>
    /// 5.4まで、Unity4にあったScriptTypeDropdown
    /// </summary>
    public enum ScriptTypeU4
    {
        /// <summary>
        /// Same rule as ScriptTypeU5: the order here is the index into m_scriptTemplatesU4.
        /// </summary>
        CSharp,
        JavaScript,
        Boo,
        Shader,
        ComputeShader,
    }

    /// <summary>
    /// 設定が有効か
    /// </summary>
    public bool isActivated;

    /// <summary>
    /// ScriptTypeDropdownをチェックして決めるか
    /// </summary>
    public bool checkFirst = false;

    /// <summary>
    /// 説明
    /// </summary>
    public string description;

    /// <summary>
    /// 改行コード
    /// </summary>
    public LineEndingType lineEndingType = LineEndingType.CR_LF;


    /// <summary>
    /// Sized to the number of ScriptTypeU5 members, so each member's integer value is its index
    /// here. The initializer only applies to new instances; an asset saved earlier keeps its stored
    /// length, so a member added later can fall past the end.
    /// </summary>
    [SerializeField]
    TextAsset[] m_scriptTemplatesU5 = new TextAsset[System.Enum.GetValues(typeof(ScriptTypeU5)).Length];
    /// <summary>
    /// ScriptTypeU5の各種類のテンプレートファイル
    /// </summary>
    public TextAsset[] scriptTemplatesU5 { get { return m_scriptTemplatesU5; } }

    /// <summary>
    /// Sized from ScriptTypeU4 in the same way, with the same limit for assets saved before a
    /// member was added.
    /// </summary>
    [SerializeField]
    TextAsset[] m_scriptTemplatesU4 = new TextAsset[System.Enum.GetValues(typeof(ScriptTypeU4)).Length];
    /// <summary>
    /// ScriptTypeU4の各種類のテンプレートファイル
    /// </summary>
    public TextAsset[] scriptTemplatesU4 { get { return m_scriptTemplatesU4; } }

    /// <summary>
    /// Starts empty. The property has only a getter, so callers edit this serialized list in place
    /// and cannot replace it.
    /// </summary>
    [SerializeField]
    List<CustomScriptTemplate> m_customScriptTemplateList = new List<CustomScriptTemplate>(0);
    /// <summary>
    /// スクリプトのテンプレート
    /// </summary>
    public List<CustomScriptTemplate> customScriptTemplateList { get { return m_customScriptTemplateList; } }

    /// <summary>
    /// デフォルトスクリプト作成を許可するか
    /// </summary>
    public bool allowDefaultScript = true;
    /// <summary>
    /// 作成不許可にした時のスクリプトファイル
    /// </summary>
    public string disallowMessage = "// Not allowed default script generation by Script Factory.";

    /// <summary>
    /// Exposed the same way as the template list: callers add and remove entries on this serialized
    /// instance.
    /// </summary>
    [SerializeField]
    List<KeywordInfo> m_customKeywordList = new List<KeywordInfo>();
    /// <summary>
    /// 置き換えるキーワードのリスト
    /// </summary>
    public List<KeywordInfo> customKeywordList { get { return m_customKeywordList; } }

    public int unityScriptVersion;
}
