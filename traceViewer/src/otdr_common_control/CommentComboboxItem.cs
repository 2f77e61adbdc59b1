/*
 * Pairs a display string with a value of any type so one combo box can list mixed items and show
 * the string through ToString.
 */
namespace otdr_common_control
{
    //コンボボックスの中身に異なる型の要素を追加するためのクラス
    public class CommentComboboxItem
    {
        /// <summary>
        ///表示名
        /// </summary>
        public string Text
        {
            get;
            set;
        }

        /// <summary>
        ///実際に使う要素
        /// </summary>
        public object Value
        {
            get;
            set;
        }

        //コンボボックスに表示される時の文字列
        public override string ToString()
        {
            // The combo box draws this label, not Value; a null Text gives a blank entry.
            return Text;
        }
    }
}
