/*
 * Keeps a running sum alongside a first-in, first-out queue of values so the average needs no
 * loop; callers add values and drop the oldest with RemoveOne.
 */
using System.Collections.Generic;

namespace XLinq
{
    public class RollingAverage
    {
        double total;
        Queue<double> items = new Queue<double>();

        public double Count
        {
            get { return items.Count; }
        }

        public double? Average
        {
            get 
            {
                if(items.Count > 0)
                    return total / items.Count;
                return null;
            }
        }

        public void Add(double item)
        {
            items.Enqueue(item);
            total += item;
        }
        
        public double RemoveOne()
        {
            // Throws on an empty queue, leaving the total unchanged.
            var result = items.Dequeue();
            total -= result;
            return result;
        }
    }
}
