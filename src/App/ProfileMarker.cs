/*
 * Empty sealed class whose constructor does nothing and which holds no fields.
 */
namespace App
{
    public sealed class ProfileMarker
    {

public ProfileMarker()
		{
		}
 
    }
}
