/*
 * Checks the BLL data calls (listing, search, insert, update and delete) and judges each by
 * reading the rows back through GetManual. Each test rebuilds Manual.mdb with Db.Fresh first, so
 * no test sees rows left by another, and row order and Ids follow only the inserts made in that
 * test.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    // The data calls through BLL, as FormMain makes them.
    public class DataTests
    {
        [Fact]
        public void ListGivesEveryRowWithItsFields()
        {
            Db.Fresh();
            // An empty table gives an empty list, not null, since Assert.Empty would fail on null.
            Assert.Empty(new BLL.BLL().GetManual());

            Db.Fresh("C#", "LINQ notes", "2012-08-17", "SQL", "joins", "2012-08-18");
            var list = new BLL.BLL().GetManual();
            Assert.Equal(new[] { "C#", "SQL" }, list.Select(m => m.Title));
            Assert.Equal("joins", list[1].Content);
            Assert.Equal("2012-08-18", list[1].Time);
            // The later insert gets the larger Id, and the list comes back in insert order.
            Assert.True(list[1].Id > list[0].Id);
        }

        [Fact]
        public void SearchFindsTheTextInTitleContentOrTime()
        {
            // Each entry matches "regex" in a different field: Regex by title in another case, Git
            // inside its content, Bash only through its time text. Vim matches nowhere, so three
            // titles come back in insert order.
            Db.Fresh("Regex", "groups", "2012-01-01", "Git", "rebase a regex branch", "2012-01-02",
                "Bash", "loops", "regex-day", "Vim", "macros", "2012-01-03");
            Assert.Equal(new[] { "Regex", "Git", "Bash" }, new BLL.BLL().GetManual("regex").Select(m => m.Title));
            Assert.Empty(new BLL.BLL().GetManual("python"));
        }

        [Fact]
        public void InsertAddsOneRowAndGivesItAnId()
        {
            Db.Fresh();
            // InsertManual gives the number of rows it added, here 1.
            Assert.Equal(1, new BLL.BLL().InsertManual(new Model.Model { Title = "T", Content = "C", Time = "2012-08-17 14:40:08" }));
            Model.Model row = Assert.Single(new BLL.BLL().GetManual());
            Assert.Equal(new[] { "T", "C", "2012-08-17 14:40:08" }, new[] { row.Title, row.Content, row.Time });
            Assert.True(row.Id > 0);
        }

        [Fact]
        public void UpdateChangesTheRowWithThatIdOnly()
        {
            Db.Fresh("A", "a", "1", "B", "b", "2");
            var list = new BLL.BLL().GetManual();
            Assert.Equal(1, new BLL.BLL().UpdateManual(new Model.Model { Id = list[1].Id, Title = "B2", Content = "b2", Time = "3" }));
            // An Id with no row gives 0 and leaves the table unchanged, as the next check shows.
            Assert.Equal(0, new BLL.BLL().UpdateManual(new Model.Model { Id = 999, Title = "X", Content = "x", Time = "x" }));
            list = new BLL.BLL().GetManual();
            Assert.Equal(new[] { "A", "B2" }, list.Select(m => m.Title));
            Assert.Equal(new[] { "b2", "3" }, new[] { list[1].Content, list[1].Time });
        }

        [Fact]
        public void DeleteRemovesTheRowWithThatIdOnly()
        {
            Db.Fresh("A", "a", "1", "B", "b", "2");
            var list = new BLL.BLL().GetManual();
            Assert.Equal(1, new BLL.BLL().DelManual(list[0]));
            // Deleting the same entry a second time finds no row and gives 0.
            Assert.Equal(0, new BLL.BLL().DelManual(list[0]));
            Assert.Equal(new[] { "B" }, new BLL.BLL().GetManual().Select(m => m.Title));
        }
    }
}
