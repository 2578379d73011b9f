/*
 * Reads MaxItems once from configuration when the class first initialises.
 */
namespace App
{
    public static class LimitValues
    {
        public static readonly int MaxItems = ConfigData.GetInt(2752); 
    }
}
