/*
 * Describes one node with an int id, display text, an int parent id, a location, an order number,
 * a comment, a link and image path, int permission and module ids, and the KeShiDM and KeshiPublic
 * values. Each property reads and writes its field directly, so the object knows nothing of other
 * nodes. Any hierarchy or ordering exists only in the values that callers assign and compare.
 */
namespace ValdaDex.Model
{
    public class SysNode
    {
        private int nodeid;
        private string text;
        /// <summary>
        /// ParentID is an int like NodeID, but the class never checks that it names an existing
        /// node.
        /// </summary>
        private int parentid;
        private string location;
        /// <summary>
        /// OrderID is an int, so sorting by it gives numeric order, putting 2 before 10, unlike a
        /// text sort.
        /// </summary>
        private int orderid;
        private string comment;
        /// <summary>
        /// Url and ImageUrl are stored as given, with no check that they are well formed.
        /// </summary>
        private string url;
        /// <summary>
        /// The int ids default to 0, so an unset PermissionID or ModuleID cannot be told apart from
        /// an assigned 0.
        /// </summary>
        private int permissionid;
        private string imageurl;
        private int moduleid;
        /// <summary>
        /// KeShiDM is an int and KeshiPublic is a string, and their names differ in capitalisation,
        /// so callers must match each one exactly.
        /// </summary>
        private int keshidm;
        private string keshipublic;

        /// <summary>
        /// The explicit empty constructor leaves every int at 0 and every string at null.
        /// </summary>
        public SysNode()
        {
        }

        public int NodeID
        {
            get
            {
                return nodeid;
            }
            set
            {
                nodeid = value;
            }
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public int ParentID
        {
            get
            {
                return parentid;
            }
            set
            {
                parentid = value;
            }
        }

        public string Location
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
            }
        }

        public int OrderID
        {
            get
            {
                return orderid;
            }
            set
            {
                orderid = value;
            }
        }

        public string Comment
        {
            get
            {
                return comment;
            }
            set
            {
                comment = value;
            }
        }

        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        public int PermissionID
        {
            get
            {
                return permissionid;
            }
            set
            {
                permissionid = value;
            }
        }

        public string ImageUrl
        {
            get
            {
                return imageurl;
            }
            set
            {
                imageurl = value;
            }
        }

        public int ModuleID
        {
            get
            {
                return moduleid;
            }
            set
            {
                moduleid = value;
            }
        }

        public int KeShiDM
        {
            get
            {
                return keshidm;
            }
            set
            {
                keshidm = value;
            }
        }

        public string KeshiPublic
        {
            get
            {
                return keshipublic;
            }
            set
            {
                keshipublic = value;
            }
        }
    }
}
