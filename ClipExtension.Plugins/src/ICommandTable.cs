namespace ClipExtension.Plugins
{
    /// <summary>
    /// コマンドを登録する機能を提供します。
    /// それぞれのコマンドが入力として受け取るオブジェクトが、T で指定した型に一致する必要があります。
    /// </summary>
    /// <typeparam name="T"> で指定できる型は <see cref="GeneralCommandArgs"/> クラス、<see cref="ClipboardManipulateCommandArgs"/> クラスまたは <see cref="EditCommandArgs"/> クラスです。</typeparam>
    public interface ICommandTable<T>
    {
        /// <summary>
        /// 呼び出し可能なコマンドの一覧に command を追加し、成功した場合は true を返却します。
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        bool Register(Command<T> command);
    }
}
