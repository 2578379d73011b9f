/*
 * Empty class: it holds no state, and its constructor does nothing.
 */
namespace App
{
    public sealed class LayoutMarker
    {
public LayoutMarker()
		{
		}
 
    }
}
