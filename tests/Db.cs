using System;
using System.IO;
using Xunit;

// Every test uses the one Manual.mdb beside the program, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Db
    {
        /// <summary>
        /// Lays a clean copy of the shipped Manual.mdb where DbTools finds it, then adds the given
        /// entries (title, content, time each) through BLL.
        /// </summary>
        public static void Fresh(params string[] fields)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(dir, "Shipped.mdb"), Path.Combine(dir, "Manual.mdb"), true);
            for (int i = 0; i < fields.Length; i += 3)
            {
                Assert.Equal(1, new BLL.BLL().InsertManual(new Model.Model { Title = fields[i], Content = fields[i + 1], Time = fields[i + 2] }));
            }
        }
    }
}
