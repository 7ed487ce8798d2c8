/*
 * Checks projects stored as a main record with areas and lines: one batch insert, lookups by code,
 * user, area and main ID, copying lines, renaming, and deletes that remove an item with everything
 * under it while leaving other projects and areas alone. The same delete of an area with its
 * children is checked for model areas and their lists.
 */
using System.Linq;
using Xunit;

namespace JalraDor.Tests
{
    public class ProjectTests : FreshDatabase
    {
        /// <summary>
        /// Stores a project with the given number of areas and lines per area and returns it with
        /// its ID set; for example 2 areas with 2 lines each give 1 + 2 + 4 = 7 rows.
        /// </summary>
        private static ProjectMain AddProject(string code, int areas, int linesPerArea)
        {
            ProjectMain pm = new ProjectMain { Code = code, ProjectName = "p" + code, HouseType = "两室", CustomerType = "新客", CreateUser = "u" };
            // IDs are taken before anything is stored, so each area can name its project and each
            // line its area within the same batch.
            pm.ID = pm.GetMaxID(pm);
            int areaID = new Project_Area().MaxID(new Project_Area());
            int lineID = new ProjectList().GetMaxID(new ProjectList());
            var pas = Enumerable.Range(0, areas).Select(i => new Project_Area { ID = areaID + i, MainID = pm.ID.ToString(), ProjectCode = code, AreaName = "区" + i }).ToArray();
            var pls = pas.SelectMany(pa => Enumerable.Range(0, linesPerArea).Select(j => new ProjectList
            {
                mName = pa.AreaName + j,
                ProjectMainID = pm.ID.ToString(),
                ProjectAreaID = pa.ID.ToString(),
            })).ToArray();
            // Line IDs run on from lineID, one per line across all areas.
            for (int i = 0; i < pls.Length; i++)
            {
                pls[i].ID = lineID + i;
            }
            Assert.Equal(1 + pas.Length + pls.Length, pm.AddMainAndAreaAndList(pm, pas, pls));
            return pm;
        }

        [Fact]
        public void A_project_is_added_with_its_areas_and_lines_and_found_again()
        {
            ProjectMain pm = AddProject("P1", 2, 2);
            Assert.Equal(1, pm.Add(new ProjectMain { Code = "P2", HouseType = "三室", CustomerType = "新客", CreateUser = "v" }));

            Assert.Equal("pP1", new ProjectMain { Code = "P1" }.GetProjectMainByCode(new[] { "Code" }).ProjectName);
            Assert.Single(new ProjectMain { CreateUser = "v" }.GetProjectByCreateUser(new[] { "CreateUser" }));
            // Two projects with different house types give both values, sorted here before
            // comparing.
            Assert.Equal(new[] { "三室", "两室" }, pm.GetAllHouseType().OrderBy(s => s));
            // Both projects share 新客, and it comes back once.
            Assert.Equal(new[] { "新客" }, pm.GetAllCustomerType());
            Project_Area[] areas = new Project_Area { ProjectCode = "P1" }.GetAllProjectAreaByProjectCode(new[] { "ProjectCode" });
            Assert.Equal(2, areas.Length);
            Assert.Equal(2, new ProjectList { ProjectAreaID = areas[0].ID.ToString() }.GetProjectListByArea(new[] { "ProjectAreaID" }).Length);

            ProjectList[] copy = new ProjectList { ProjectMainID = pm.ID.ToString() }.GetProjectListByCode(new[] { "ProjectMainID" });
            // The copied lines still carry the IDs they were read with, yet Add stores four new
            // rows, so the table then holds eight.
            Assert.Equal(4, new ProjectList().Add(copy));
            Assert.Equal(8, new ProjectList().LoadAll().Length);

            pm.ProjectName = "renamed";
            Assert.Equal(1, pm.Update(pm));
            Assert.Equal("renamed", new ProjectMain { ID = pm.ID }.GetProject().ProjectName);
        }

        [Fact]
        public void DeleteMain_removes_exactly_the_project_its_areas_and_its_lines()
        {
            ProjectMain gone = AddProject("A", 2, 2);
            ProjectMain kept = AddProject("B", 1, 3);
            // Project A has 1 main row, 2 areas and 4 lines, so 7 rows are deleted.
            Assert.Equal(1 + 2 + 4, gone.DeleteMain(gone));
            Assert.Equal(kept.ID, Assert.Single(new ProjectMain().LoadAll()).ID);
            Assert.All(new Project_Area().LoadAll(), pa => Assert.Equal(kept.ID.ToString(), pa.MainID));
            Assert.Equal(3, new ProjectList().LoadAll().Count(pl => pl.ProjectMainID == kept.ID.ToString()));
            Assert.Equal(3, new ProjectList().LoadAll().Length);
        }

        [Fact]
        public void Deleting_an_area_with_its_lines_keeps_the_other_areas()
        {
            AddProject("A", 2, 2);
            Project_Area[] areas = new Project_Area().LoadAll();
            // Passing true deletes the area together with its two lines, 3 rows in all.
            Assert.Equal(3, areas[0].Delete(areas[0], true));
            Assert.Equal(areas[1].ID, Assert.Single(new Project_Area().LoadAll()).ID);
            Assert.All(new ProjectList().LoadAll(), pl => Assert.Equal(areas[1].ID.ToString(), pl.ProjectAreaID));

            modelArea ma = new modelArea();
            ma.Add(new modelArea { AreaName = "g1", MainID = "1" });
            ma.Add(new modelArea { AreaName = "g2", MainID = "1" });
            modelArea[] groups = new modelArea { MainID = "1" }.GetAllModelAreaByMainID("MainID");
            new modelList().Add(groups.SelectMany(g => new[] { new modelList { ModelAreaID = g.ID.ToString() }, new modelList { ModelAreaID = g.ID.ToString() } }).ToArray());
            // Each group has two lists, so deleting the first group with true removes 3 rows.
            Assert.Equal(3, groups[0].Delete(groups[0], true));
            Assert.Equal(groups[1].ID, Assert.Single(new modelArea().LoadAll()).ID);
            Assert.All(new modelList().LoadAll(), ml => Assert.Equal(groups[1].ID.ToString(), ml.ModelAreaID));
        }
    }
}
