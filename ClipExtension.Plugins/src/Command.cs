namespace ClipExtension.Plugins
{
    /// <summary>
    /// コマンドを表す抽象クラスです。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class Command<T>
    {
        /// <summary>
        /// Name プロパティ に設定された実値を保存する領域を準備します。
        /// </summary>
        private string NameStore = null;

        /// <summary>
        /// 指定した引数に従ってコマンドを実行します。
        /// </summary>
        /// <param name="args"></param>
        public abstract void Execute(T args);

        /// <summary>
        /// Command にわかりやすい名前を設定します。
        /// </summary>
        public string Name
        {
            // Name never returns null: a null store is replaced with an empty string on first
            // read, so ToString and display code can use it directly.
            get
            {
                if (NameStore == null)
                {
                    NameStore = string.Empty;
                }
                return NameStore;
            }
            // Assigning null is allowed here; the next read turns it back into an empty string.
            set { NameStore = value; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
