/*
 * Enumerations of file status categories and mutator kinds, each with explicit values where zero
 * means unassigned.
 */
namespace taltaFen
{
    public enum enumFileStatusType
    {
        unassigned = 0,
        uscript = 1,
        utSettings = 2,
        utSystem = 3,
        settings = 4,
        publish = 5
    }

    public enum enumMutatorType
    {
        unassigned = 0,
        medDeathScreamDampener = 1,
        medToggle = 2,
        CCProtector = 3
    }
}
