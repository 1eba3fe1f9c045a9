using System;

namespace UtilsX
{
    public class OnlyOrMultiple
    {
        /// <summary>
        /// Combines two values: null counts as "no value", equal values give one of them, differing
        /// values give "Multiple".
        /// </summary>
        public static object Multiple(object a, object b)
        {
            //if a is null
            if (a == null)
            {
                return b;
            }
            //elseif b is null
            else if (b == null)
            {
                return a;
            }
            //elseif a is b
            else if (a.Equals(b))
            {
                return a;
            }
            //else
            else
            {
                return "Multiple";
            }
        }
    }
}
