/*
 * Checks the catalogue and settings record classes against an empty database: project items and
 * their types, materials and their types, the organisation record and assembly types are added,
 * searched and changed, while a second class checks the connection string and the DES round trip
 * without touching a database.
 */
using System.Collections.Generic;
using System.Linq;
using Maticsoft.DBUtility;
using Xunit;

namespace JalraDor.Tests
{
    public class CatalogueTests : FreshDatabase
    {
        [Fact]
        public void Catalogues_and_settings_add_find_and_change_their_records()
        {
            syProject_Info info = new syProject_Info();
            // Two items and one type are stored in one call, and the returned 3 counts every row
            // written.
            Assert.Equal(3, info.AddTypeAndInfo(
                new List<syProject_Info> { new syProject_Info { ProjectName = "墙面刷漆", PYCode = "qiangmianshuaqi", ProjectType = "油漆" }, new syProject_Info { ProjectName = "铺地砖", PYCode = "pudizhuan", ProjectType = "瓦工" } },
                new List<syProjectType> { new syProjectType { TypeName = "油漆" } }));
            // The second argument matches the pinyin column, so "dizhuan" finds 铺地砖 while "x"
            // matches no name.
            Assert.Equal("铺地砖", Assert.Single(info.GetProjectInfoLikeName("x", "dizhuan")).ProjectName);
            Assert.Equal("墙面刷漆", Assert.Single(info.GetProjectInfoLikeName("刷漆", "x")).ProjectName);
            Assert.Single(new syProject_Info { ProjectType = "瓦工" }.LoadAllInfoByType(new[] { "ProjectType" }));
            Assert.Equal("油漆", Assert.Single(new syProjectType().LoadAllsyProjectType()).TypeName);

            syMaterialInfo mat = new syMaterialInfo();
            Assert.Equal(2, mat.AddMaterialInfoAndType(new List<syMaterialInfo> { new syMaterialInfo { MaterialName = "木地板", PYCode = "mudiban", TypeName = "地板" } }, new List<syMaterialType> { new syMaterialType { TypeName = "地板" } }));
            // A name holding a single quote must not break the query, and the pinyin "mudi" still
            // finds the one material.
            Assert.Single(mat.GetsyMaterialInfoLikeNameOrPinYin("O'Neil", "mudi"));
            Assert.Single(new syMaterialInfo { TypeName = "地板" }.GetsyMaterialInfoByType(new[] { "TypeName" }));

            syOrgnization org = new syOrgnization();
            org.AddNew(new syOrgnization { tCompanyName = "公司" });
            syOrgnization stored = org.GetAllsyOrgnization().Single();
            stored.tEmail = "a@b.c";
            org.Update(stored);
            Assert.Equal("a@b.c", new syOrgnization { ID = stored.ID }.GetsyOrgnization().tEmail);

            syAssemblyType type = new syAssemblyType();
            type.Add(new syAssemblyType { AssemblyName = "卫生间", IsShare = "1", CreateUser = "u" });
            syAssemblyType t = new syAssemblyType { CreateUser = "u" }.GetAllAssemblyTypeByCreateUser("CreateUser").Single();
            Assert.Equal(1, t.Delete(t));
            // With the only assembly type deleted, LoadAll gives null rather than an empty array.
            Assert.Null(type.LoadAll());
        }
    }

    public class ConnectionStringTests
    {
        [Fact]
        public void The_connection_string_is_decrypted_when_ConStringEncrypt_is_true()
        {
            Assert.Equal("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\IXDADEX.mdb", PubConstant.ConnectionString);
            Assert.Equal("中文 text", DESEncrypt.Decrypt(DESEncrypt.Encrypt("中文 text")));
            // Different keys must give different ciphertext for the same text.
            Assert.NotEqual(DESEncrypt.Encrypt("x", "k1"), DESEncrypt.Encrypt("x", "k2"));
        }
    }
}
