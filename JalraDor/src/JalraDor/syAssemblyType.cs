/*
 * Maps one syAssemblyType row, with wrappers over AddInfo, UpdateInfo, DeleteInfo and LoadAll.
 * fmSelectAssembly sets CreateUser on an instance, then calls
 * GetAllAssemblyTypeByCreateUser("CreateUser"), which passes that argument to LoadAll.
 */
namespace JalraDor
{
    /// <summary>
    /// Table syAssemblyType: assembly types; syAssembly.AssType holds a type's ID.
    /// </summary>
    public class syAssemblyType : DataObject<syAssemblyType>
    {
        public int ID
        {
            get;
            set;
        }
        public string AssemblyName
        {
            get;
            set;
        }
        //是否共享（1为共享）
        public string IsShare
        {
            get;
            set;
        }
        public string CreateUser
        {
            get;
            set;
        }
        public int Add(syAssemblyType st)
        {
            return AddInfo(st);
        }
        public int Update(syAssemblyType st)
        {
            return UpdateInfo(st);
        }
        public int Delete(syAssemblyType st)
        {
            return DeleteInfo(st);
        }
        public syAssemblyType[] GetAllAssemblyTypeByCreateUser(params string[] strwhere)
        {
            // The arguments go to LoadAll unchanged.
            return LoadAll(strwhere);
        }
    }
}
