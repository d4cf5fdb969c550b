namespace ClipExtension.Plugins
{
    /// <summary>
    /// Unload 操作の引数情報を格納する領域を準備します。
    /// </summary>
    public class UnLoadArgs
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        public UnLoadArgs()
        {
        }
    }
}
