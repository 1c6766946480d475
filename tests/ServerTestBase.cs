using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Check_In;
using CheckInServer;
using Microsoft.AspNetCore.Builder;
using SQLite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Check_In.Tests
{
    /// <summary>
    /// Each test starts the server stand-in in-process on a loopback port (fresh data from its data.json), points
    /// CHECKIN_SERVER at it and begins behind the licence check: the event row, never synced, is already in the device's
    /// SQLite file (the app's Event.db3 in the stand-in's data folder, made anew for each test).
    /// </summary>
    public abstract class ServerTestBase : IAsyncLifetime
    {
        protected const string EventId = "6a3f1c52-0d4e-4b7a-9c11-2f5e8d7b4a01", Serial = "CI-4471-2026";
        protected const string Keynote = "c2e1d9b3-6f40-4d82-9b73-2a1fae4d3c21", Workshop = "c2e1d9b3-6f40-4d82-9b73-2a1fae4d3c22";
        protected static string AttendeeId(int n) => "a1000000-1111-4a11-8a11-00000000000" + n;
        protected static string DbPath => Check_In.Droid.FileAccessHelper.GetLocalFilePath("Event.db3");
        protected WebApplication server;
        protected dbRepository db;
        protected SQLiteConnection rows;
        protected Store Store => Server.Store;

        static ServerTestBase()
        {
            // The app's data folder (SettingsService) and the Android stand-in's data folder, away from the user's own.
            string home = Path.Combine(Path.GetTempPath(), "checkin-tests-" + Guid.NewGuid());
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
            Environment.SetEnvironmentVariable("CHECKIN_DATA", home);
            // What the host does: the app's Application (UsbCommunication), then Xamarin.Forms and the core's App.
            Check_In.Droid.UsbCommunication.newInstance();
            Xamarin.Forms.Forms.Init(null, null);
            new App();
        }

        public async Task InitializeAsync()
        {
            server = Server.Build(new[] { "--urls", "http://127.0.0.1:0" });
            await server.StartAsync();
            Environment.SetEnvironmentVariable("CHECKIN_SERVER", server.Urls.First());
            await SettingsService.Set("SerialNumber", Serial);
            // sqlite-net keeps its async connections open in a pool: close them before the file is made anew.
            SQLiteAsyncConnection.ResetPool();
            foreach (string file in new[] { DbPath, DbPath + "-wal", DbPath + "-shm" })
                File.Delete(file);
            Directory.CreateDirectory(Path.GetDirectoryName(DbPath));
            db = new dbRepository(DbPath, false);
            rows = new SQLiteConnection(DbPath);
            rows.Insert(new Event { ID = new Guid(EventId), EventName = "Spring Conference 2026", SerialNumber = Serial, EventCode = "SPRING26", LastSync = new DateTime(2000, 1, 1), BSync = new DateTime(2000, 1, 1) });
        }

        public async Task DisposeAsync()
        {
            rows.Close();
            db.Dispose();
            await server.DisposeAsync();
        }

        /// <summary>Waits for a job that runs in the background (it starts after its own 10 s delay).</summary>
        protected static async Task Eventually(Func<bool> done, int seconds = 30)
        {
            for (int i = 0; i < seconds * 4 && !done(); i++)
                await Task.Delay(250);
            Assert.True(done());
        }
    }
}
