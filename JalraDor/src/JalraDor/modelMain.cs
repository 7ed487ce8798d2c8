/*
 * Maps one modelMain row as a DataObject. Add and Update pass to AddInfo and UpdateInfo.
 * GetmodelMainByCode calls Load, which returns one object, unlike the array from LoadAll. fmModel
 * binds LoadAll's rows to its grid, and fmModelArea copies ID and Code into each group's MainID
 * and MainCode.
 */
namespace JalraDor
{
    /// <summary>
    /// Table modelMain: a quotation template's header, the template twin of ProjectMain.
    /// </summary>
    public class modelMain : DataObject<modelMain>
    {
        public int ID
        {
            get;
            set;
        }
        public string Code
        {
            get;
            set;
        }
        public string ModelName
        {
            get;
            set;
        }
        public string HouseType
        {
            get;
            set;
        }
        /// <summary>
        /// Area, money and time fields are all held as text and are neither parsed nor computed
        /// here.
        /// </summary>
        public string Acreage
        {
            get;
            set;
        }
        public string Mark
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
        public string CreateTime
        {
            get;
            set;
        }
        //工程造价（含管理费）
        public string ProjectMoney
        {
            get;
            set;
        }
        //管理费
        public string ManageMoney
        {
            get;
            set;
        }
        public int Add(modelMain mm)
        {
            return AddInfo(mm);
        }
        public int Update(modelMain mm)
        {
            return UpdateInfo(mm);
        }
        public modelMain GetmodelMainByCode(params string[] strcode)
        {
            // strcode goes to Load unchanged as its filter.
            return Load(strcode);
        }
    }
}
