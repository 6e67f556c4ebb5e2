namespace Tx4oleLib
{
    //=====================================================
    //d Enumeration constant for the insertion of a cell object into a table object.
    //=====================================================
    public enum TableInsertConstants
    {
        txTableInsertInFront = 1,
        txTableInsertAfter
    }
}
