/*
 * Data classes that the web API's JSON answers are read into; they hold no logic. pokemon joins a
 * creature's own answer with fields taken from its species answer. Its moves and abilities are
 * only references, and the details behind them have their own classes, moveDetails and
 * AbilityDetails.
 */
using System.Collections.Generic;

namespace WinFormsApp1
{
    // The web API's JSON, with only the members that the program reads. Property names match the
    // JSON fields as written, since System.Text.Json matches them by name.
    public class pokeindex
    {
        /// <summary>
        /// One page of the index: each entry is a name plus the URL of its full record.
        /// </summary>
        public List<pokeindexResults> results { get; set; }
    }

    // Every {name, url} reference in the data has this shape.
    public class pokeindexResults
    {
        public string name { get; set; }
        public string url { get; set; }
    }

    public class pokemon
    {
        public string name { get; set; }
        public pokeindexResults species { get; set; }
        public pokemonSprites sprites { get; set; }
        public List<typeData> types { get; set; }
        public List<statData> stats { get; set; }
        /// <summary>
        /// Move references only; power, accuracy and effects are held in moveDetails.
        /// </summary>
        public List<PokemonMoveData> moves { get; set; }
        public List<AbilitySlot> abilities { get; set; }
        // Species fields, copied over from the species request.
        public pokeindexResults color { get; set; }
        /// <summary>
        /// A flag that is absent from the JSON stays false.
        /// </summary>
        public bool is_baby { get; set; }
        public bool is_legendary { get; set; }
        public bool is_mythical { get; set; }
        public List<pokeindexResults> egg_groups { get; set; }
        public List<pokemonFlavorTextEntry> flavor_text_entries { get; set; }
        public pokeindexResults growth_rate { get; set; }
        public pokeindexResults shape { get; set; }
        public List<pokemonName> names { get; set; }
        public List<pokemonGenus> genera { get; set; }
    }

    public class pokemonSprites
    {
        /// <summary>
        /// Image URLs as strings; one that is missing from the JSON stays null.
        /// </summary>
        public string front_default { get; set; }
        public string front_shiny { get; set; }
    }

    public class typeData
    {
        public int slot { get; set; }
        public pokeindexResults type { get; set; }
    }

    public class statData
    {
        /// <summary>
        /// Base value of the stat named in stat.
        /// </summary>
        public int base_stat { get; set; }
        public pokeindexResults stat { get; set; }
    }

    public class PokemonMoveData
    {
        public pokeindexResults move { get; set; }
    }

    public class AbilitySlot
    {
        public int slot { get; set; }
        public pokeindexResults ability { get; set; }
    }

    public class AbilityDetails
    {
        /// <summary>
        /// One entry per language; the language reference tells them apart.
        /// </summary>
        public List<AbilityEffectEntry> effect_entries { get; set; }
    }

    // Serves the effect entries of abilities and of moves.
    public class AbilityEffectEntry
    {
        public string effect { get; set; }
        /// <summary>
        /// The one-line form of effect, such as "May burn." beside a full sentence.
        /// </summary>
        public string short_effect { get; set; }
        public pokeindexResults language { get; set; }
    }

    public class pokemonGenus
    {
        public string genus { get; set; }
        public pokeindexResults language { get; set; }
    }

    public class pokemonFlavorTextEntry
    {
        public string flavor_text { get; set; }
        public pokeindexResults language { get; set; }
        /// <summary>
        /// A language can have several entries, one per game version.
        /// </summary>
        public pokeindexResults version { get; set; }
    }

    public class pokemonName
    {
        public string name { get; set; }
        public pokeindexResults language { get; set; }
    }

    public class moveDetails
    {
        public string name { get; set; }
        public pokeindexResults type { get; set; }
        public List<AbilityEffectEntry> effect_entries { get; set; }
        /// <summary>
        /// Nullable because some moves have no value here; a null then shows as empty text in
        /// moveform.
        /// </summary>
        public int? pp { get; set; }
        /// <summary>
        /// Not nullable, so a JSON null here makes deserialization fail.
        /// </summary>
        public int priority { get; set; }
        public int? power { get; set; }
        public int? accuracy { get; set; }
        /// <summary>
        /// Its name, such as physical or status, is shown as the damage class.
        /// </summary>
        public pokeindexResults damage_class { get; set; }
    }
}
