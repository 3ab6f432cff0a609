/*
 * Two-state date change flag; NotChanged is zero, so it is the default value.
 */
namespace valbeDor.Logic
{
    enum DateChangeState
    {
        NotChanged = 0,
        DateChanged = 1
    }
}
