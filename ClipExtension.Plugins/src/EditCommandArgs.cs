/*
 * Carries the items an edit command works on and whether they came from history; both
 * edit-and-copy commands build it around a cloned list with the flag false.
 */
using System.Collections.Generic;
using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
   public class EditCommandArgs: Args
    {
       public EditCommandArgs(IMessageOutput output, Repository repository, List<DataUnit> targets, bool targetsFromHistory)
           : base(output, repository)
       {
            Targets = targets;
            TargetsFromHistory = targetsFromHistory;
       }

       /// <summary>
       /// Edit操作の対象を取得します。
       /// </summary>
        public List<DataUnit> Targets { get; private set; }

        /// <summary>
        /// Targetsに格納された情報が履歴からかを取得します。
        /// </summary>
        public bool TargetsFromHistory { get; private set; }
    }
}
