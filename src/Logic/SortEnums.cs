/*
 * Sort options: what to sort on, and ascending (1) or descending (-1) order.
 */
using System;

namespace valbeDor.Logic
{
    enum SortOnEnum
    {
        Default = 0,
        String = 1
    }

    enum SortOrderEnum
    {
        ASC = 1,
        DESC = -1
    }
}
