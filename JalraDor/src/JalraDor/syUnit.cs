/*
 * Holds a unit name and wraps DataObject's CRUD and load calls for its table.
 */
namespace JalraDor
{
    public class syUnit:DataObject<syUnit>
    {
        public syUnit()
        {
        }
        public int ID
        {
            get;
            set;
        }
        public string UnitName
        {
            get;
            set;
        }
        public int AddUint(syUnit su)
        {
            return new syUnit().AddInfo(su);
        }
        public int UpdateUnit(syUnit su)
        {
            return this.UpdateInfo(su);
        }
        public int DeleteUnit(syUnit su)
        {
            return this.DeleteInfo(su);
        }
        public syUnit[] GetAllsyUnit()
        {
            return LoadAll();
        }
        public syUnit GetsyUnitByID(syUnit su)
        {
            // A fresh instance carries only su's ID, and Load on it builds the where ID filter
            // from that value.
            syUnit tmp = new syUnit();
            tmp.ID = su.ID;
            return tmp.Load();
        }
    }
}
