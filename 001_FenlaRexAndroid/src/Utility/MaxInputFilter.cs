/*
 * Limits an edit's total text length by trimming only the newly inserted text; returning null
 * accepts the change unchanged.
 */
using Android.Text;

namespace FenlaRex.Android.Utility
{
    class MaxInputFilter : Java.Lang.Object, IInputFilter
    {
        private int _Max;
        public MaxInputFilter( int max ) 
        {
            _Max = max;
        }

        public Java.Lang.ICharSequence FilterFormatted( Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend )
        {
            var inserted = source.ToString().Substring( start, end - start );
            var newVal = dest.ToString().Remove( dstart, dend - dstart ).Insert( dstart, inserted );
            if ( newVal.Length > _Max) {
                // Room left for the insertion. Example: max 5, with "abc" plus "xyz" making 6,
                // gives keep 5 − 3 = 2, so "xy" is kept; zero or less rejects the insertion
                // entirely.
                var keep = _Max - ( newVal.Length - inserted.Length );
                return new Java.Lang.String( keep > 0 ? inserted.Substring( 0 , keep ) : "" );
            }
            return null;
        }
    }
}
