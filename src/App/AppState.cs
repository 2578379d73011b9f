/*
 * Keeps the main view model and the product type in static fields behind plain get/set properties,
 * so every caller shares one copy and no change notification is raised.
 */
namespace App
{
    public sealed class AppState
    {
        private static MainViewModel mainViewModel; 
        private static ProductType product; 
        public static MainViewModel MainVM
        {
            get
            {
                return AppState.mainViewModel; 
            }
            set
            {
                AppState.mainViewModel = value; 
            }
        }
        public static ProductType Product
        {
            get
            {
                return AppState.product; 
            }
            set
            {
                AppState.product = value; 
            }
        } 
/// <summary>
/// Instances carry no state of their own.
/// </summary>
public AppState()
		{
		}
    
    }
}
