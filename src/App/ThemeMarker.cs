/*
 * Sealed and empty: instances carry no data and do nothing.
 */
namespace App
{
    public sealed class ThemeMarker
    {
public ThemeMarker()
		{
		}
 
    }
}
