/*
 * Pairs a LicenseInfo owner with a Hashtable of items and a loaded flag that starts false.
 */
using Core;
using System.Collections;

namespace Core
{
    sealed class ItemStore
    {
        internal LicenseInfo owner;
        internal Hashtable items = new Hashtable();
        bool loaded = false;

        public ItemStore(LicenseInfo b)
        {
            owner = b;
        }
    }
}
