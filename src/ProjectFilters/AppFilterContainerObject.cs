using System;

namespace ProjectFilters
{
    /// <summary>
    /// Holds up to four untyped filter parameters, as AppGenericObject holds its values; each
    /// filter says which slots it reads and casts them itself. Every slot starts null.
    /// </summary>
    public class AppFilterContainerObject
    {
        private Object property1;
        private Object property2;
        private Object property3;
        private Object property4;

        public AppFilterContainerObject()
        {
            this.property1 = null;
            this.property2 = null;
            this.property3 = null;
            this.property4 = null;
        }

        public Object Property1
        {
            get { return this.property1; }
            set { this.property1 = value; }
        }

        public Object Property2
        {
            get { return this.property2; }
            set { this.property2 = value; }
        }

        public Object Property3
        {
            get { return this.property3; }
            set { this.property3 = value; }
        }

        public Object Property4
        {
            get { return this.property4; }
            set { this.property4 = value; }
        }
    }
}
