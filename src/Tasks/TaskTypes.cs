/*
 * Task filter: all tasks, work only or non-work only; All is zero.
 */
namespace valbeDor.Tasks
{
    enum TaskTypes
    {
        All = 0,
        Work = 1,
        NonWork = 2
    }
}
