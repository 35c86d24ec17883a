/*
 * UI tests that drive the main window against the local stub server. The class fixture starts the
 * server once for the test class, sets the two link environment variables and removes cached
 * sprites. Each test then gets a fresh Form1 and waits until its first creature has loaded. The
 * form fills its controls some time after a click, so helpers pump the message loop with WaitFor
 * until an expected text appears. Dispose closes every open form, so that windows left by one test
 * can't satisfy another test's lookup.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using webapi;
using Xunit;

namespace WinFormsApp1.Tests
{
    // Starts the web API stand-in once on a free loopback port and points the program's settings at it.
    public class stubFixture
    {
        /// <summary>
        /// Sprite base URL on the chosen port; the cached-sprite test builds its URL from it.
        /// </summary>
        public string spriteLink;

        /// <summary>
        /// Binding to port 0 lets the system pick an unused port. The probe is then stopped so the
        /// server, or a request that must fail, can use that number.
        /// </summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public stubFixture()
        {
            int port = FreePort();
            stubServer.Start(port);
            spriteLink = "http://127.0.0.1:" + port + "/sprites/";
            // These must be set before any Form1 is built, so that it talks to this server and not
            // to the real hosts.
            Environment.SetEnvironmentVariable("POKEAPI_LINK", "http://127.0.0.1:" + port + "/api/v2/");
            Environment.SetEnvironmentVariable("SPRITE_LINK", spriteLink);
            // The program reads images/... relative to the working folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Removing earlier downloads means the file checks in the start test only pass on
            // files written during this run.
            if (Directory.Exists("images/pokemon"))
            {
                Directory.Delete("images/pokemon", true);
            }
        }
    }

    public class FormTests : IClassFixture<stubFixture>, IDisposable
    {
        readonly stubFixture stub;
        readonly Form1 form;

        public FormTests(stubFixture stub)
        {
            this.stub = stub;
            // Lets awaited work inside the form resume on this test thread, where DoEvents in
            // WaitFor runs it; without this, the continuations would have nowhere to run.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            form = new Form1();
            form.Show();
            // Waits for both ability names of the first creature, so each test starts from a fully
            // loaded form.
            WaitFor(() => Text(form, "ability1Name") == "warm-fur" && Text(form, "ability2Name") == "night-prowl");
        }

        public void Dispose()
        {
            // A copy is taken first, since closing a form removes it from OpenForms during the
            // loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Close();
            }
        }

        /// <summary>
        /// Polls every 10 ms and pumps pending messages in between, so the form's queued updates
        /// can run. Fails the test once 20 seconds pass.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too; Single throws if the name is missing or appears more
            // than once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        static string Text(Control parent, string name)
        {
            return Find<Control>(parent, name).Text;
        }

        /// <summary>
        /// ability1Name is blanked first so the wait ends only when the new creature's abilities
        /// are written, not on the old text.
        /// </summary>
        void Show(string name)
        {
            ListBox list = Find<ListBox>(form, "listBox1");
            list.SelectedIndex = list.Items.IndexOf(name);
            Find<Label>(form, "ability1Name").Text = "";
            Find<Button>(form, "button1").PerformClick();
            WaitFor(() => Text(form, "ability1Name") != "");
        }

        /// <summary>
        /// Single would fail with two windows of one type open; Dispose closing all forms keeps it
        /// at one per test.
        /// </summary>
        T OpenWindow<T>(string buttonName) where T : Form
        {
            Find<Button>(form, buttonName).PerformClick();
            WaitFor(() => Application.OpenForms.OfType<T>().Any());
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void Start_ListsTheIndexAndShowsCreatureOne()
        {
            // The index keeps the order of the stub data.
            Assert.Equal(new[] { "emberlynx", "pebblit", "driftkelp" }, Find<ListBox>(form, "listBox1").Items.Cast<string>());
            Assert.Equal("Emberlynx", Text(form, "label1"));
            Assert.Equal("Ember Cat", Text(form, "genusLabel"));
            Assert.Equal(new[] { "52", "61", "43", "70", "48", "77" }, new[] { "hpLabel", "attackLabel", "defenceLabel", "specAttackLabel", "specDefenceLabel", "speedLabel" }.Select(name => Text(form, name)));
            Assert.Equal(new[] { "cinder-swipe", "smolder-glare" }, Find<ListBox>(form, "movesListBox").Items.Cast<string>());
            Assert.Equal("Halves the damage taken from ice moves.", Text(form, "ability1Desc"));
            Assert.Equal("Raises speed by one stage at night.", Text(form, "ability2Desc"));
            Assert.NotNull(Find<pixelBox>(form, "typeImageSlot1").Image);
            Assert.NotNull(Find<pixelBox>(form, "typeImageSlot2").Image);
            // Both sprites are downloaded into images/ and shown from there.
            Assert.Equal(96, Find<pixelBox>(form, "pixelBox1").Image.Width);
            Assert.Equal(96, Find<pixelBox>(form, "pixelBox2").Image.Width);
            Assert.True(File.Exists("images/pokemon/1.png") && File.Exists("images/pokemon/shiny/1.png"));
        }

        [Fact]
        public void Start_WithNoNetwork_ShowsTheErrorAndOpenDexOpensNothing()
        {
            string link = Environment.GetEnvironmentVariable("POKEAPI_LINK");
            // A fresh free port has nothing listening, so the form's requests fail. The variable
            // is put back as soon as the form exists, so that other tests keep the working
            // address.
            Environment.SetEnvironmentVariable("POKEAPI_LINK", "http://127.0.0.1:" + stubFixture.FreePort() + "/api/v2/");
            Form1 offline = new Form1();
            Environment.SetEnvironmentVariable("POKEAPI_LINK", link);
            offline.Show();
            WaitFor(() => Text(offline, "label1").StartsWith("Error"));
            Find<Button>(offline, "button4").PerformClick();
            // With nothing loaded, the dex button opens no dex window.
            Assert.Empty(Application.OpenForms.OfType<dex_entries>());
        }

        [Fact]
        public void GetPokemon_ShowsTheSelectedCreature()
        {
            Show("driftkelp");
            Assert.Equal("Driftkelp", Text(form, "label1"));
            Assert.Equal("Seaweed", Text(form, "genusLabel"));
            Assert.Equal("66", Text(form, "hpLabel"));
            Assert.Equal(new[] { "pebble-toss", "smolder-glare" }, Find<ListBox>(form, "movesListBox").Items.Cast<string>());
            Assert.Equal("stone-skin", Text(form, "ability1Name"));
            // An id that doesn't exist shows the error.
            Find<Label>(form, "label1").Text = "";
            form.GetPokemon("0");
            WaitFor(() => Text(form, "label1") != "");
            Assert.StartsWith("Error", Text(form, "label1"));
        }

        [Fact]
        public void GetRandom_PicksEveryIdFromOneToTheCount()
        {
            HashSet<string> seen = new HashSet<string>();
            // Stops early once all three creatures have been seen. If each id is equally likely,
            // missing one in 60 picks has a chance of about 3 × (2/3)^60, near 8 × 10^-11.
            for (int i = 0; i < 60 && seen.Count < 3; i++)
            {
                // Blanking first lets a repeat of the same creature still count as a finished
                // pick.
                Find<Label>(form, "label1").Text = "";
                Find<Button>(form, "button3").PerformClick();
                WaitFor(() => Text(form, "label1") != "");
                seen.Add(Text(form, "label1"));
            }
            // Sorted, since a HashSet has no set order.
            Assert.Equal(new[] { "Driftkelp", "Emberlynx", "Pebblit" }, seen.OrderBy(name => name));
        }

        [Fact]
        public void GetMove_OpensTheMoveWindow()
        {
            // Index 0 is cinder-swipe in the first creature's move list.
            Find<ListBox>(form, "movesListBox").SelectedIndex = 0;
            moveform move = OpenWindow<moveform>("button2");
            Assert.NotNull(Find<pixelBox>(move, "typeImageBox").Image);
            Assert.Equal(new[] { "cinder-swipe", "Inflicts damage with a 10% chance to burn the target.", "May burn.", "PP: 25", "Priority: 0", "Power: 40", "Accuracy: 100", "Damage class: physical" },
                new[] { "nameLabel", "effectLabel", "shortEffectLabel", "ppLabel", "priorityLabel", "powerLabel", "accuracyLabel", "damageClassLabel" }.Select(name => Text(move, name)));
        }

        [Fact]
        public void GetMove_WithNoPowerOrAccuracy_ShowsThemEmpty()
        {
            // Index 1 is smolder-glare, a status move with no power or accuracy.
            Find<ListBox>(form, "movesListBox").SelectedIndex = 1;
            moveform move = OpenWindow<moveform>("button2");
            Assert.Equal("Power: ", Text(move, "powerLabel"));
            Assert.Equal("Accuracy: ", Text(move, "accuracyLabel"));
            Assert.Equal("Damage class: status", Text(move, "damageClassLabel"));
        }

        /// <summary>
        /// Reads each panel as its first control's text, then ": ", then its second control's text.
        /// </summary>
        static string[] Panels(dex_entries dex)
        {
            // Each panel is tall enough to show its text.
            Assert.All(Find<FlowLayoutPanel>(dex, "flowLayoutPanel1").Controls.Cast<Panel>(), panel => Assert.True(panel.Controls[1].Bottom <= panel.ClientSize.Height));
            return Find<FlowLayoutPanel>(dex, "flowLayoutPanel1").Controls.Cast<Panel>().Select(panel => panel.Controls[0].Text + ": " + panel.Controls[1].Text).ToArray();
        }

        [Fact]
        public void OpenDex_ShowsCleanedEntriesAndSwitchesLanguage()
        {
            dex_entries dex = OpenWindow<dex_entries>("button4");
            Assert.Equal("Emberlynx", Text(dex, "label1"));
            Assert.Equal(new[] { "Cinder-Red: Its fur glows like embers. It prowls at dusk.", "Ash-Blue: A fire-breathing cat, hot - cold in mood." }, Panels(dex));
            ComboBox languages = Find<ComboBox>(dex, "comboBox1");
            languages.SelectedItem = "de";
            // Clicking button1 applies the language that is chosen in the combo box.
            Find<Button>(dex, "button1").PerformClick();
            Assert.Equal("Glutluchs", Text(dex, "label1"));
            Assert.Equal(new[] { "Cinder-Red: Sein Fell glüht wie Glut. Es schleicht in der Dämmerung." }, Panels(dex));
            // A typed language with no entries shows no panels.
            languages.Text = "fr";
            Find<Button>(dex, "button1").PerformClick();
            Assert.Empty(Panels(dex));
        }

        [Fact]
        public void OneTypeCreatureWithoutShiny_ClearsTheSecondTypeAndShowsThePlaceholder()
        {
            Show("pebblit");
            Assert.NotNull(Find<pixelBox>(form, "typeImageSlot1").Image);
            Assert.Null(Find<pixelBox>(form, "typeImageSlot2").Image);
            // Without a shiny sprite the second box holds a 64 by 48 image, not a 96-wide sprite.
            Assert.Equal(new Size(64, 48), Find<pixelBox>(form, "pixelBox2").Image.Size);
            Assert.Equal(96, Find<pixelBox>(form, "pixelBox1").Image.Width);
        }

        [Fact]
        public async Task GetImage_ReadsACachedSpriteWithoutDownloading()
        {
            // The stand-in has no such sprite, so only the cached file can answer.
            Directory.CreateDirectory("images/pokemon");
            using (Bitmap bitmap = new Bitmap(5, 7))
            {
                bitmap.Save("images/pokemon/cached.png");
            }
            Image image = await form.GetImage(stub.spriteLink + "pokemon/cached.png");
            // 5 by 7 differs from the server's 96 by 96 blank, so the size shows that the cached
            // file answered.
            Assert.Equal(new Size(5, 7), image.Size);
        }
    }
}
