/*
 * Holds a material category name and exposes DataObject's CRUD and load calls for its table.
 */
namespace JalraDor
{
    public class syMaterialType:DataObject<syMaterialType>
    {
        public int ID
        {
            get;
            set;
        }
        public string TypeName
        {
            get;
            set;
        }
        public int Add(syMaterialType sm)
        {
            return AddInfo(sm);
        }
        public int Update(syMaterialType sm)
        {
            return UpdateInfo(sm);
        }
        public int Delete(syMaterialType sm)
        {
            return DeleteInfo(sm);
        }
        public syMaterialType[] GetAllMaterialType()
        {
            return LoadAll();
        }
        /// <summary>
        /// Loads the row whose ID equals this instance's ID, or returns a blank object if there is
        /// none.
        /// </summary>
        public syMaterialType GetsyMaterialTypeByID()
        {
            return Load();
        }
    }
}
