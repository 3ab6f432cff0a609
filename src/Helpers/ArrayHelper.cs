namespace valbeDor.Helpers
{
    using System;
    using System.Collections.Generic;

    public class ArrayHelper
    {
        private static ArrayHelper _instance;
        /// <summary>
        /// Private so Instance is the only way to get an object. It is created on first read.
        /// </summary>
        private ArrayHelper() { }

        /// <summary>
        /// Both arrays must be sorted ascending by CompareTo, because the merge walk depends on it.
        /// For example, [1,3,5] and [3,4] give [1,4,5].
        /// </summary>
        public T[] Xor<T>(T[] first, T[] second) where T : IComparable
        {
            int firstCounter = 0;
            int secondCounter = 0;
            var result = new List<T>();

            while (firstCounter < first.Length && secondCounter < second.Length)
            {
                int compareResult = first[firstCounter].CompareTo(second[secondCounter]);
                if (compareResult < 0)
                {
                    result.Add(first[firstCounter]);
                    firstCounter++;
                }
                else
                {
                    if (compareResult > 0)
                    {
                        result.Add(second[secondCounter]);
                        secondCounter++;
                    }
                    else
                    {
                        // Equal items cancel one for one, so [2,2] against [2] leaves a single 2.
                        firstCounter++;
                        secondCounter++;
                    }
                }
            }
            // Once one array is used up, nothing is left to match the rest of the other, so it is
            // copied as is.
            while (firstCounter < first.Length)
            {
                result.Add(first[firstCounter++]);
            }
            while (secondCounter < second.Length)
            {
                result.Add(second[secondCounter++]);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Same sorted-input rule as Xor, but items found only in second are skipped. For example,
        /// [1,3,5] minus [3,4] gives [1,5].
        /// </summary>
        public T[] Diff<T>(T[] first, T[] second) where T : IComparable
        {
            int firstCounter = 0;
            int secondCounter = 0;
            var result = new List<T>();

            while (firstCounter < first.Length && secondCounter < second.Length)
            {
                int compareResult = first[firstCounter].CompareTo(second[secondCounter]);
                if (compareResult < 0)
                {
                    result.Add(first[firstCounter]);
                    firstCounter++;
                }
                else
                {
                    if (compareResult > 0)
                    {
                        secondCounter++;
                    }
                    else
                    {
                        firstCounter++;
                        secondCounter++;
                    }
                }
            }
            while (firstCounter < first.Length)
            {
                result.Add(first[firstCounter++]);
            }
            return result.ToArray();
        }

        public static ArrayHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ArrayHelper();
                }
                return _instance;
            }
        }
    }
}
