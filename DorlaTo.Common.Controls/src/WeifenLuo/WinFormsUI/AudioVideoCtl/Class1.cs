/*
 * Declares an empty internal class with no members.
 */
namespace WeifenLuo.WinFormsUI.AudioVideoCtl
{
    class Class1
    {
    }
}
