// Stand-in for the Unity engine's types that Script Factory uses. Unity, the editor
// that hosts this code, is not rebuilt here: only the members the project calls.
namespace UnityEngine
{
    /// <summary>
    /// Unityのアセットの基底
    /// </summary>
    public class Object
    {
        /// <summary>
        /// アセットの名前
        /// </summary>
        public string name { get; set; }
    }

    /// <summary>
    /// 設定などを保持するアセット
    /// </summary>
    public class ScriptableObject : Object
    {
        /// <summary>
        /// エディタがアセットを作る時と同じく、インスタンスを作る
        /// </summary>
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            // Unlike Unity, this stub runs no Awake or OnEnable here.
            return System.Activator.CreateInstance<T>();
        }
    }

    /// <summary>
    /// テキストファイルのアセット
    /// </summary>
    public class TextAsset : Object
    {
        public TextAsset(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// ファイルの内容
        /// </summary>
        public string text { get; private set; }
    }

    /// <summary>
    /// privateなフィールドをシリアライズさせる
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class SerializeField : System.Attribute
    {
    }
}
