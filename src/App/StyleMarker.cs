/*
 * No fields or behaviour; the empty constructor is its only member.
 */
namespace App
{
    public sealed class StyleMarker
    {

public StyleMarker()
		{
		}
 
    }
}
