/*
 * Pairs an ItemLabel with a value of any type; both start null, and both are plain get/set with no
 * checks.
 */
namespace App
{
    public sealed class NameValuePair
    {
        private ItemLabel name; 
        private object value; 
        public NameValuePair()
        {
        }

        public ItemLabel Name
        {
            get
            {
                return this.name; 
            }
            set
            {
                this.name = value; 
            }
        }
        /// <summary>
        /// Because Value is typed object, value types are boxed and readers must cast.
        /// </summary>
        public object Value
        {
            get
            {
                return this.value; 
            }
            set
            {
                this.value = value; 
            }
        }
    }

}
