/*
 * Carries what to load as plain mutable properties with no checks or notifications: a DocumentInfo
 * kind, a path, and whether that path names a file.
 */
namespace App
{
    public sealed class LoadRequest
    {
        private DocumentInfo loadType; 
        private string path; 
        private bool isFile; 
 
        public DocumentInfo LoadType
        {
            get
            {
                return this.loadType; 
            }
            set
            {
                this.loadType = value; 
            }
        }
        public string Path
        {
            get
            {
                return this.path; 
            }
            set
            {
                this.path = value; 
            }
        }
        /// <summary>
        /// IsFile defaults to false, so a request built without setting it reads as not a file.
        /// </summary>
        public bool IsFile
        {
            get
            {
                return this.isFile; 
            }
            set
            {
                this.isFile = value; 
            }
        }
public LoadRequest()
		{
		}
    }
}
