/*
 * Orders two strings by comparing UTF-16 code units one at a time, so case matters and digits sort
 * before uppercase, which sorts before lowercase.
 */
using System.Collections;

namespace RenneVik.Wechat.Cryptography
{
    public class DictionarySort : IComparer
    {
        public int Compare(object? oLeft, object? oRight)
        {

            string sLeft = oLeft as string;
            string sRight = oRight as string;
            int iLeftLength = sLeft.Length;
            int iRightLength = sRight.Length;
            for (int index = 0; index < iLeftLength && index < iRightLength; index++)
            {
                if (sLeft[index] < sRight[index])
                    return -1;
                else if (sLeft[index] > sRight[index])
                    return 1;
            }
            // When one string is a prefix of the other, length decides: "ab" against "abc" gives 2
            // - 3 = -1, so the shorter string sorts first.
            return (iLeftLength - iRightLength);
        }
    }
}
