/*
 * Loads a list of creature names from a web API when the form loads, then fetches one creature's
 * record and its species record, copies the species fields into the first object, and fills the
 * form's images, stat labels, move list and ability tabs. The field curPokemon is shared state:
 * getPokemonData overwrites it, GetPokemon returns it, and button4_Click reads it to open a dex
 * window. Sprites go through a disk cache under images/: GetImage reads a local file and, when the
 * file is absent, calls DownloadImageAsync to fill it first. Failures are caught and their
 * messages shown in label1 instead of being thrown to callers.
 */
using System;
using System.Buffers.Text;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WinFormsApp1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set once by Form1_Load; only its results list is read, to fill listBox1.
        /// </summary>
        pokeindex mainPokeIndex;
        /// <summary>
        /// Replaced by each getPokemonData call that parses the first response; null until then.
        /// </summary>
        pokemon curPokemon;
        /// <summary>
        /// One client shared by every API request this form makes, except sprite downloads.
        /// </summary>
        HttpClient httpClient = new HttpClient();
        /// <summary>
        /// Base URL that paths such as "pokemon/" and "move/" are appended to directly, so it must
        /// end with a slash. It is also stripped from type URLs to recover type ids.
        /// </summary>
        string pokeAPIlink = Environment.GetEnvironmentVariable("POKEAPI_LINK") ?? "https://pokeapi.co/api/v2/";
        /// <summary>
        /// Prefix removed from sprite URLs to turn them into relative paths under images/.
        /// </summary>
        string spriteLink = Environment.GetEnvironmentVariable("SPRITE_LINK") ?? "https://raw.githubusercontent.com/PokeAPI/";


        public Form1()
        {
            InitializeComponent();
        }

        private async void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // The large limit asks for the whole index in a single page, so no paging loop is
                // needed.
                HttpResponseMessage response = await httpClient.GetAsync(pokeAPIlink + "pokemon?limit=100000&offset=0");
                string responseBody = await response.Content.ReadAsStringAsync();
                mainPokeIndex = JsonSerializer.Deserialize<pokeindex>(responseBody);
                foreach (pokeindexResults dex in mainPokeIndex.results)
                {
                   if (dex != null) 
                   {
                        listBox1.Items.Add(dex.name);
                   }
                }
            }
            catch (Exception ex)
            {
                label1.Text = "Error: " + ex.Message;
            }
            // Runs even if the index request failed, so the creature with id "1" is always
            // requested at startup.
            await GetPokemon("1");
        }
        /// <summary>
        /// Errors are caught inside getPokemonData, so on failure this returns whatever curPokemon
        /// held: the earlier creature, null, or a new record whose UI filling stopped partway.
        /// </summary>
        public async Task<pokemon> GetPokemon(string name)
        {
            await getPokemonData(name);
            return curPokemon;
        }

        /// <summary>
        /// The cache path is images/ plus the URL with spriteLink removed. A null URL means no
        /// sprite and gives a placeholder file. If the download fails, no file is written and
        /// FromFile throws here, which the caller's catch reports.
        /// </summary>
        public async Task<Image> GetImage(string url)
        {
            if (url == null)
            {
                return Image.FromFile("images/No_Image_Available.jpg");
            }
            else if (File.Exists("images/" + url.Replace(spriteLink, "")))
            {
                return Image.FromFile("images/" + url.Replace(spriteLink, ""));
            }
            else
            {
                await DownloadImageAsync(url);       
                return Image.FromFile("images/" + url.Replace(spriteLink, ""));
            }
        }

        /// <summary>
        /// Makes two requests in order, because the species URL comes from the first response. The
        /// species body is parsed into the same pokemon type and only its species fields are copied
        /// across before the UI is filled.
        /// </summary>
        public async Task getPokemonData(string name)
        {
            try
            {
                HttpResponseMessage response = await httpClient.GetAsync(pokeAPIlink + "pokemon/" + name);
                string responseBody = await response.Content.ReadAsStringAsync();
                curPokemon = JsonSerializer.Deserialize<pokemon>(responseBody);
                response = await httpClient.GetAsync(curPokemon.species.url);
                responseBody = await response.Content.ReadAsStringAsync();
                pokemon pokemonSpecies = JsonSerializer.Deserialize<pokemon>(responseBody);
                curPokemon.color = pokemonSpecies.color;
                curPokemon.is_baby = pokemonSpecies.is_baby;
                curPokemon.is_legendary = pokemonSpecies.is_legendary;
                curPokemon.egg_groups = pokemonSpecies.egg_groups;
                curPokemon.flavor_text_entries = pokemonSpecies.flavor_text_entries;
                curPokemon.growth_rate = pokemonSpecies.growth_rate;
                curPokemon.is_mythical = pokemonSpecies.is_mythical;
                curPokemon.shape = pokemonSpecies.shape;
                curPokemon.names = pokemonSpecies.names;
                curPokemon.genera = pokemonSpecies.genera;

                try
                {
                    // The shiny tab loads its sprite the same way; a missing sprite URL shows the
                    // placeholder image.
                    pixelBox1.Image = await GetImage(curPokemon.sprites.front_default);
                    pixelBox2.Image = await GetImage(curPokemon.sprites.front_shiny);
                    label1.Text = Program.ToTitleCase(curPokemon.name);
                    // Cleared so a creature with one type does not keep the previous creature's
                    // second type image.
                    typeImageSlot1.Image = null;
                    typeImageSlot2.Image = null;
                    // Cleared for the same reason: a creature with no slot 3 ability never sets it.
                    ability2Name.Text = "";
                    ability2Desc.Text = "";
                    // If several English entries exist, the last one wins; if none match, the
                    // label keeps its earlier text.
                    if (curPokemon.genera != null)
                    {
                        foreach (pokemonGenus genus in curPokemon.genera)
                        {
                            if (genus.language.name == "en")
                            {
                                genusLabel.Text = genus.genus;
                            }
                        }
                    }
                    //Get the type slots on the pokemon and put the type images in.
                    foreach (typeData type in curPokemon.types)
                    {
                        if (type.slot == 1)
                        {
                            // Example: a type URL of pokeAPIlink + "type/12/" becomes "12/", then
                            // "12", and loads images/types/12.png. The URL must begin with the
                            // same base as pokeAPIlink, or int.Parse throws.
                            string typeid = type.type.url.Replace(pokeAPIlink + "type/", "");
                            typeImageSlot1.Image = getTypeImageById(int.Parse(typeid.Replace("/", "")));
                        }
                        if (type.slot == 2)
                        {
                            string typeid = type.type.url.Replace(pokeAPIlink + "type/", "");
                            typeImageSlot2.Image = getTypeImageById(int.Parse(typeid.Replace("/", "")));
                        }
                    }
                    //Get the stats of a pokemon.
                    foreach (statData statData in curPokemon.stats)
                    {
                        // Stats are matched by name, not by position. Unknown names are ignored,
                        // and a stat that is absent leaves its label with the previous value.
                        if (statData.stat.name == "hp")
                        {
                            hpLabel.Text = statData.base_stat.ToString();
                        }
                        else if (statData.stat.name == "attack")
                        {
                            attackLabel.Text = statData.base_stat.ToString();
                        }
                        else if (statData.stat.name == "defense")
                        {
                            defenceLabel.Text = statData.base_stat.ToString();
                        }
                        else if (statData.stat.name == "special-attack")
                        {
                            specAttackLabel.Text = statData.base_stat.ToString();
                        }
                        else if (statData.stat.name == "special-defense")
                        {
                            specDefenceLabel.Text = statData.base_stat.ToString();
                        }
                        else if (statData.stat.name == "speed")
                        {
                            speedLabel.Text = statData.base_stat.ToString();
                        }
                    }
                    //Get all moves that a pokemon can learn
                    movesListBox.Items.Clear();
                    // The list is cleared just before this loop so moves do not pile up across
                    // loads.
                    foreach (PokemonMoveData moveData in curPokemon.moves)
                    {
                        movesListBox.Items.Add(moveData.move.name);
                    }
                    // One request per ability, each awaited in turn. Slot 1 fills the first tab
                    // and slot 3 the second; other slots are fetched but never shown.
                    foreach (AbilitySlot curAbility in curPokemon.abilities)
                    {
                        string abilitydescription = "";
                        HttpResponseMessage abilityResponse = await httpClient.GetAsync(curAbility.ability.url);
                        string abilityResponseBody = await abilityResponse.Content.ReadAsStringAsync();
                        AbilityDetails abilityObj = JsonSerializer.Deserialize<AbilityDetails>(abilityResponseBody);
                        if (abilityObj.effect_entries != null)
                        {
                            foreach (AbilityEffectEntry effectEntry in abilityObj.effect_entries)
                            {
                                // The last English effect wins, and the description stays empty if
                                // there is none.
                                if (effectEntry.language.name == "en")
                                {
                                    abilitydescription = effectEntry.effect;
                                }
                            }
                        }
                        else
                        {
                            // When effect_entries is absent, the name in label1 is replaced by
                            // this message and the ability keeps an empty description.
                            label1.Text = "its not working";
                        }

                        if (curAbility.slot == 1)
                        {
                            ability1Name.Text = curAbility.ability.name;
                            ability1Desc.Text = abilitydescription;
                        }
                        if (curAbility.slot == 3)
                        {
                            ability2Name.Text = curAbility.ability.name;
                            ability2Desc.Text = abilitydescription;
                        }
                    }
                }
                catch (Exception e)
                {
                    // This catch covers image loading, file parsing and UI filling. The outer
                    // catch covers the first two requests, such as a not-found body for an
                    // unknown id.
                    label1.Text = "Error: " + e.Message;
                }

            }
            catch (Exception e) 
            {
                label1.Text = "Error: " + e.Message;
            }
        }

        /// <summary>
        /// Uses its own short-lived client and catches every error itself, so the caller always
        /// sees success. A failed download simply leaves no file for GetImage to read.
        /// </summary>
        private async Task DownloadImageAsync(string url)
        {
            // Create an instance of HttpClient
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    // Send an HTTP GET request to download the image
                    byte[] imageBytes = await client.GetByteArrayAsync(url);
                    // Only URLs under spriteLink can be turned into a cache path. Any other URL
                    // raises here, the error is shown in label1, and nothing is written to disk.
                    if (!url.StartsWith(spriteLink))
                    {

                        throw new ArgumentException("Invalid URL format.");
                    }
                    // Extract the relative path from the URL
                    // For example, spriteLink followed by "sprites/master/x.png" gives the
                    // relative path "sprites/master/x.png".
                    string relativePath = url.Substring(spriteLink.Length);

                    // Combine the relative path with the current working directory to form the local file path
                    string filePath = Path.Combine("images", relativePath);

                    // Ensure that the directory exists
                    string directoryPath = Path.GetDirectoryName(filePath);
                    // Nested sprite folders may not exist on first download, and
                    // WriteAllBytes does not create them.
                    if (!Directory.Exists(directoryPath))
                    {
                        Directory.CreateDirectory(directoryPath);
                    }

                    // Write the downloaded image to the local file
                    File.WriteAllBytes(filePath, imageBytes);

                    // Console output only; nothing else reads this message.
                    Console.WriteLine("Image downloaded and saved to: " + filePath);
                }
                catch (Exception e)
                {
                    label1.Text = "Error: " + e.Message;
                }
            }
        }

        /// <summary>
        /// Type icons must already exist on disk; there is no download path for them, and a missing
        /// file makes Image.FromFile throw.
        /// </summary>
        public Image getTypeImageById(int id) 
        {
            string path = "images/types/";
            return Image.FromFile(path + id.ToString() + ".png");
        }
        /// <summary>
        /// Fetches one move, builds its type icon with the same id parsing used for creature types,
        /// and opens a moveform window with its details. Any failure, including an empty effect
        /// list, ends in the catch, which shows only the message text.
        /// </summary>
        public async Task getMove(string name)
        {
            try
            {
                HttpResponseMessage response = await httpClient.GetAsync(pokeAPIlink + "move/" + name);
                string responseBody = await response.Content.ReadAsStringAsync();
                moveDetails move = JsonSerializer.Deserialize<moveDetails>(responseBody);
                string typeid = move.type.url.Replace(pokeAPIlink + "type/", "");
                typeid = typeid.Replace("/", "");
                // Only the first effect entry is used, whatever its language.
                moveform moveform = new moveform(getTypeImageById(int.Parse(typeid)), move.name, move.effect_entries[0].effect, move.effect_entries[0].short_effect, move.pp, move.priority, move.power, move.accuracy, move.damage_class);
                moveform.Show();
            }
            catch (Exception e)
            {
                label1.Text = e.Message;
            }
        }

        /// <summary>
        /// The selected name is passed as it is into the API path. The returned task is not
        /// awaited, so the click returns at once and the results appear through the UI updates in
        /// getPokemonData.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0) 
            {
                string name = (String)listBox1.Items[listBox1.SelectedIndex];
                GetPokemon(name);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (movesListBox.SelectedIndex >= 0)
            {
                string name = (String)movesListBox.Items[movesListBox.SelectedIndex];
                getMove(name);
            }
        }

        /// <summary>
        /// Next's upper bound is exclusive. Example: with 1025 items, Next(1, 1026) gives a value
        /// from 1 to 1025.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Random rand = new Random();
            // The random number is passed as an id string rather than a name. Ids run from 1 up to
            // the list count.
            GetPokemon(rand.Next(1,listBox1.Items.Count + 1).ToString());
        }

        /// <summary>
        /// Empty handler; the Levels control has no effect on the form.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The flavor texts and names used here come from the species fields copied in
            // getPokemonData. They stay null until a creature has loaded, so nothing opens before.
            if (curPokemon != null && curPokemon.flavor_text_entries != null)
            {
                // Passes the flavor texts, localized names and API name of the creature currently
                // loaded.
                dex_entries dex_Entries = new dex_entries(curPokemon.flavor_text_entries, curPokemon.names, curPokemon.name);
                dex_Entries.Show();
            }
        }
    }
}
