/*
 * Page indicator built as a horizontal RadioGroup with one RadioButton per page, so the group's
 * single-check rule keeps at most one dot selected. SetCount rebuilds the buttons, giving them ids
 * from a fixed table of six resource ids, and selects the first one. SetCurrentPosition clamps a
 * page number into range before checking its button. When the checked button changes,
 * OnCheckedChange maps its id back to a page index and reports it through changeHandler.
 */
using Android.Content;
using Android.Widget;
using Java.Util;
using Android.Util;
using Android.Views;
using Java.Net;

namespace FenlaRex.Android.Utility
{
    class ViewPagerIndicator : RadioGroup
    {

        private int _Count;
        private int currentSelectedIndex;
        private const bool USE_STEPPER_MULTIPLE = true;
        public delegate void ChangeHandler(int selectedIndex);
        /// <summary>
        /// Optional callback that may be left null, because it is invoked only through a null
        /// check.
        /// </summary>
        public ChangeHandler changeHandler;

        public ViewPagerIndicator(Context context) : base(context)
        {
            Orientation = Orientation.Horizontal;
            SetGravity(GravityFlags.Center);
            CheckedChange += new System.EventHandler<RadioGroup.CheckedChangeEventArgs>(OnCheckedChange);
        }
        public ViewPagerIndicator(Context context, IAttributeSet attrs) : this(context)
        {

        }

        public void SetCount(int count)
        {
            _Count = count;
            this.RemoveAllViews();
            for (int i = 0; i < _Count; i++)
            {
                RadioButton button = new RadioButton(Context);
                // Only indexes 0 to 5 have ids; a seventh or later button gets id 0, which
                // GetIndexFromButtonId maps to -1.
                button.Id = GetButtonId(i);

                //Custom Indicator
                button.SetButtonDrawable(Resource.Drawable.custom_radio_indicator);
                
                button.Focusable = true;
                button.Clickable = true;
                // Scaling halves the drawn size, while the layout size still comes from the
                // dimension resources set below.
                button.ScaleX = 0.5f;
                button.ScaleY = 0.5f;
                button.SetWidth(Context.Resources.GetDimensionPixelSize(Resource.Dimension.width_viewpager_indicator));
                button.SetHeight(Context.Resources.GetDimensionPixelSize(Resource.Dimension.height_viewpager_indicator));
                AddView(button);
            }
            // Passing -1 selects the first dot, or nothing when the count is 0.
            SetCurrentPosition(-1);
        }

        public void SetCurrentPosition(int position)
        {
            // Clamping example with four pages: 9 becomes 3 and -1 becomes 0. With no pages, every
            // position becomes -1 and no button is checked.
            if (position >= _Count)
            {
                position = _Count - 1;
            }

            if (position < 0)
            {
                position = _Count > 0 ? 0 : -1;
            }

            if (position >= 0 && position < _Count)
            {
                var button = this.GetChildAt(position) as RadioButton;
                button.Checked = true;
            }
        }

        private int GetButtonId(int index)
        {
            switch (index)
            {
                case 0:
                    return Resource.Id.radio_button_0;
                case 1:
                    return Resource.Id.radio_button_1;
                case 2:
                    return Resource.Id.radio_button_2;
                case 3:
                    return Resource.Id.radio_button_3;
                case 4:
                    return Resource.Id.radio_button_4;
                case 5:
                    return Resource.Id.radio_button_5;
                default:
                    return 0;
            }
        }

        private int GetIndexFromButtonId(int id)
        {
            switch (id)
            {
                case Resource.Id.radio_button_0:
                    return 0;
                case Resource.Id.radio_button_1:
                    return 1;
                case Resource.Id.radio_button_2:
                    return 2;
                case Resource.Id.radio_button_3:
                    return 3;
                case Resource.Id.radio_button_4:
                    return 4;
                case Resource.Id.radio_button_5:
                    return 5;
                default:
                    return -1;
            }
        }
            

        void OnCheckedChange(object sender, System.EventArgs args)
        {
            // changeHandler receives -1 when the checked id is not in the table.
            var selectedIndex = GetIndexFromButtonId(CheckedRadioButtonId);

            Check(GetButtonId(selectedIndex));

            changeHandler?.Invoke(selectedIndex);
        }

    }
}
