/*
 * Adds no behaviour to ButtonBase; each constructor passes its arguments straight through.
 */
using Android.Views;

using Android.Util;
using Android.Content;
using Android.Widget;

namespace FenlaRex.Android.Views
{
    public class EditButton : ButtonBase
    {
        /// <summary>
        /// The layout inflater calls this form for views declared in XML.
        /// </summary>
        public EditButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public EditButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }
    }
}
