/*
 * Lists three Bedienring actions with the fixed numbers 0, 1 and 2.
 */
namespace Renvenia.View
{
    public enum BedienringAktion
    {
        oeffneErstesBild = 0,
        oeffneNaechstesBild = 1,
        HomeButton = 2
    };

}
