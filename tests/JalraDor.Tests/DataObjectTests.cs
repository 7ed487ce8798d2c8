/*
 * Runs the table-mapping operations shared by the record classes through syUnit and syAssembly on
 * an empty database: adding, loading by ID or by named fields, updating, deleting, raw SQL reads,
 * quoting of text, rollback of a failed batch, and what comes back when nothing matches.
 */
using System;
using System.Collections;
using Maticsoft.DBUtility;
using Xunit;

namespace JalraDor.Tests
{
    public class DataObjectTests : FreshDatabase
    {
        [Fact]
        public void Maps_a_table_class_through_add_load_update_delete()
        {
            syUnit unit = new syUnit();
            // GetMaxID gives the next free ID, so an empty table gives 1 and, after three rows, 4.
            Assert.Equal(1, unit.GetMaxID(unit));
            Assert.Equal(1, unit.AddUint(new syUnit { UnitName = "米" }));
            Assert.Equal(2, unit.AddInfo(new[] { new syUnit { UnitName = "个" }, new syUnit { UnitName = "项" } }));
            Assert.Equal(4, unit.GetMaxID(unit));

            syUnit first = unit.GetsyUnitByID(new syUnit { ID = 1 });
            Assert.Equal("米", first.UnitName);
            first.UnitName = "平方米";
            Assert.Equal(1, unit.UpdateUnit(first));
            // Only the first column of each row comes back, in the order the SQL asks for.
            Assert.Equal(new[] { "平方米", "个", "项" }, unit.GetSingleObjectArraryBySQL("select UnitName from syUnit order by ID"));

            Assert.Equal("个", new syUnit { UnitName = "个" }.Load(new[] { "UnitName" }).UnitName);
            Assert.Single(unit.GetDataBySql("select top 1 * from syUnit where UnitName like '%米%'"));
            // A null ID column reads as 0 instead of failing.
            Assert.Equal(0, unit.GetDataBySql("select null as ID, UnitName from syUnit")[0].ID);
            Assert.Equal(1, unit.DeleteUnit(first));
            Assert.Equal(2, unit.GetAllsyUnit().Length);
        }

        [Fact]
        public void Text_with_both_quote_kinds_round_trips()
        {
            // Single and double quotes, alone and doubled, must pass unchanged through insert,
            // lookup by field and update.
            const string text = "a\"b'c \"\" ''";
            syUnit unit = new syUnit();
            unit.AddUint(new syUnit { UnitName = text });
            syUnit stored = unit.GetAllsyUnit()[0];
            Assert.Equal(text, stored.UnitName);
            Assert.Equal(stored.ID, new syUnit { UnitName = text }.Load(new[] { "UnitName" }).ID);
            stored.UnitName = text + "!";
            unit.UpdateUnit(stored);
            Assert.Equal(text + "!", unit.GetsyUnitByID(stored).UnitName);
        }

        [Fact]
        public void A_failing_statement_rolls_the_whole_batch_back()
        {
            ArrayList sqls = new ArrayList { "insert into syUnit (UnitName) values (\"kept?\")", "insert into NoSuchTable (x) values (1)" };
            Assert.ThrowsAny<Exception>(() => DbHelperOleDb.ExecuteSqlTran(sqls));
            // The first insert was rolled back with the failing second one, so the table is empty
            // and the read gives null.
            Assert.Null(new syUnit().GetAllsyUnit());
        }

        [Fact]
        public void Load_without_a_match_gives_an_empty_object_and_LoadAll_filters_on_every_named_field()
        {
            Assert.Equal(0, new syUnit { ID = 7 }.Load().ID);
            Assert.Equal(0, new syUnit { UnitName = "none" }.Load(new[] { "UnitName" }).ID);

            syAssembly sa = new syAssembly();
            sa.Add(new[]
            {
                new syAssembly { CreateUser = "u1", AssType = "1", ProjectInfoName = "a" },
                new syAssembly { CreateUser = "u1", AssType = "2", ProjectInfoName = "b" },
                new syAssembly { CreateUser = "u2", AssType = "1", ProjectInfoName = "c" },
            });
            // Only the record matching both CreateUser and AssType comes back, not those matching
            // just one of them.
            syAssembly[] found = new syAssembly { CreateUser = "u1", AssType = "1" }.GetsyAssemblyAndCreateUser("CreateUser", "AssType");
            Assert.Equal("a", Assert.Single(found).ProjectInfoName);
            // None of the three records sets AssName, and the result is a single empty string.
            Assert.Equal(new[] { "" }, sa.GetAllAssName());
        }
    }
}
