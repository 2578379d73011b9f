/*
 * Holds no state; construction has no side effects at all.
 */
namespace App
{
    public sealed class SessionMarker
    {
public SessionMarker()
		{
		}
 
    }
}
