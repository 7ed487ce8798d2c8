/*
 * Holds company details (address, telephone, name, website, email) and forwards to DataObject's
 * insert, update, delete and load routines. Inserts go through AddInfo, so ID is not written.
 */
namespace JalraDor
{
   public class syOrgnization:DataObject<syOrgnization>
    {
       /// <summary>
       /// 公司基本属性
       /// </summary>

       public int ID
       {
           get;
           set;
       }
       public string tAddress
       {
           get;
           set;
       }
       public string tTelephone
       {
           get;
           set;
       }
       public string tCompanyName
       {
           get;
           set;
       }
       public string tWebSite
       {
           get;
           set;
       }
       public string tEmail
       {
           get;
           set;
       }
       public int AddNew(syOrgnization so)
       {
           return this.AddInfo(so);
       }
       public int Update(syOrgnization so)
       {
           return this.UpdateInfo(so);
       }
       public int Delete(syOrgnization so)
       {
           return this.DeleteInfo(so);
       }
       public syOrgnization GetsyOrgnization()
       {
           // Load reads this instance's ID, which defaults to 0. A fresh instance therefore looks
           // up ID 0 and returns a blank object if that row is absent.
           return this.Load();
       }
       public syOrgnization[] GetAllsyOrgnization()
       {
           return this.LoadAll();
       }
    }
}
