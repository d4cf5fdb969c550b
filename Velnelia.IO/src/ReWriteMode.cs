namespace Velnelia.IO {
    /// <summary>書き込みモード</summary>
    public enum ReWriteMode {
        /// <summary>常に書く</summary>
        All,

        /// <summary>
        /// ファイルが内容が異なる場合のみ書く
        /// </summary>
        NotEqual,

        /// <summary>ファイルが存在しない場合のみ書く</summary>
        NotExist,
    }
}
