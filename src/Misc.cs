/*
 * Scans text once and collects every run of decimal digits as an int, negating a run that directly
 * follows a '-'.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Support_900
{
    class Misc
    {
        /// <summary>
        /// extract any numeric integers from a string
        /// </summary>
        /// <param name="s">string to interpret</param>
        /// <returns>a list of ints found</returns>
        public static List<int> extractIntsFromString(string s)
        {
            List<int> numbers = new List<int>();
            int number = 0;
            bool isNeg = false;
            bool found = false;

            // An empty string returns an empty list.
            foreach (char character in s)
            {
                if (Char.IsDigit(character))
                {
                    number = (number * 10) + (character - '0');
                    found = true;
                }
                else
                {
                    // A non-digit after a run ends the number and is used up by that step, so in
                    // "5-3" the '-' only closes 5 and 3 comes out positive: [5, 3].
                    if (found)
                    {
                        if (isNeg)
                            number *= -1;

                        numbers.Add(number);
                        isNeg = false;
                        number = 0;
                        found = false;
                    }
                    else
                    {
                        // Any other character clears a pending sign, so "a-12" gives -12 but "-x5"
                        // gives 5.
                        if (character == '-')
                            isNeg = true;
                        else
                            isNeg = false;
                    }
                }
                   
            }
            // Flushes a run that reaches the end of the string.
            if (found)
            {
                if (isNeg)
                    number *= -1;

                numbers.Add(number);
            }

            return numbers;
        }
    }
}
