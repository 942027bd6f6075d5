/*
 * Keeps every user-facing string of the mod under an id, with English as the base table, and turns
 * ids into text for the active language. SetCurrent installs a language's id-to-text map. L looks
 * an id up there, then in English, then falls back to the id itself, and Insert fills "$1" to "$9"
 * with the caller's words formatted in the invariant culture. Shown goes the other way: it takes
 * an English bc_msg_ notice, finds its id by exact text or by a regex made from the template, and
 * rebuilds it in the active language. The regex index is built once on first use, per-text results
 * are cached under a lock, and switching language empties that cache.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace BetterContinents
{
    // The mod's user-facing strings. L("id") gives the active language's text, then English,
    // then the id itself. "$1".."$9" in a text are filled with the caller's words. Shown() maps
    // an English bc_msg_ notice back to its id, so it can be shown in the active language.
    internal static class BcText
    {
        // id -> English text; the fallback for every language
        internal static readonly Dictionary<string, string> English = new Dictionary<string, string>
        {
            {"bc_status_title", "$1 $2 export"},
            {"bc_status_world", "World: $1 (seed $2)"},
            {"bc_status_world_none", "World: -"},
            {"bc_status_exporting", "Exporting: $1 $2% (overall $3%)"},
            {"bc_status_idle_cancelled", "Status: Idle (the last export was cancelled)"},
            {"bc_status_idle_failed", "Status: Idle (the last export failed)"},
            {"bc_status_idle", "Status: Idle"},
            {"bc_status_importing", "Importing: $1 $2%"},
            {"bc_status_baking", "Baking: $1"},
            {"bc_status_last", "Last: $1"},
            {"bc_status_error", "Error: $1"},
            {"bc_status_cannot_export", "Cannot export: $1."},
            {"bc_status_you", "You: pixel $1,$2 @ $3"},
            {"bc_status_hint_window", "$1: export, import and baking window"},
            {"bc_status_hint_hud", "$1: hide this box"},
            {"bc_status_hint_sep", ", "},
            {"bc_status_active_hint", "$1: $2 for this world"},
            {"bc_status_enabled", "ENABLED"},
            {"bc_status_disabled", "DISABLED"},
            {"bc_win_title", "$1 $2 - world export, import and baking"},
            {"bc_win_tab_export", "Export this world"},
            {"bc_win_tab_export_tip", "Writes this world's maps as PNGs into a folder, to edit them or to make a new world from them."},
            {"bc_win_tab_import", "Import an export"},
            {"bc_win_tab_import_tip", "Makes a New World preset from an export folder, or has new worlds read the folder's PNGs."},
            {"bc_win_tab_bake", "Bake buildings"},
            {"bc_win_tab_bake_tip", "Turns the world's placed buildings into baked pieces that cost the game far fewer objects."},
            {"bc_win_close", "Close"},
            {"bc_win_close_tip", "Closes this window. An export or an import that is running goes on."},
            {"bc_win_footer_key", "Esc or $1 closes · drag by any empty part to move"},
            {"bc_win_footer", "Esc closes · drag by any empty part to move"},
            {"bc_win_cancel", "Cancel"},
            {"bc_win_copy_path", "Copy the folder path"},
            {"bc_win_open_folder", "Open the folder"},
            {"bc_export_off_here", "World export is off here: $1."},
            {"bc_export_nan_amount", "the Heightmap Amount is not a number"},
            {"bc_export_nan_sea", "the Sea Level is not a number"},
            {"bc_export_nan_heat", "the Heat Scale is not a number"},
            {"bc_export_cannot_start", "Cannot start: $1."},
            {"bc_export_maps_header", "Maps (point at one for what it holds and costs)"},
            {"bc_export_map_heightmap", "Heightmap"},
            {"bc_export_map_heightmap_what", "how high the ground is (16-bit)"},
            {"bc_export_map_heightmap_tip",
                "heightmap.png: the ground height of every pixel, 16-bit grey, encoded for the Heightmap Amount and Sea Level below."},
            {"bc_export_map_biomes", "Biomes"},
            {"bc_export_map_biomes_what", "which biome is where"},
            {"bc_export_map_biomes_tip",
                "biomemap.png and biomemap.txt: the biome of every pixel, in Better Continents' biome colours."},
            {"bc_export_map_locations", "Locations"},
            {"bc_export_map_locations_what", "one dot per location"},
            {"bc_export_map_locations_tip",
                "locationmap.png and .txt: the start temple, bosses, traders and dungeons, one pixel each. Complete only on the machine that runs the world."},
            {"bc_export_map_forest", "Forest"},
            {"bc_export_map_forest_what", "how dense the forest is (16-bit)"},
            {"bc_export_map_forest_tip",
                "forestmap.png: the forest density, added to the game's own (or exact, below), so trees stand where they stood."},
            {"bc_export_map_heat", "Heat"},
            {"bc_export_map_heat_what", "the Ashlands heat (16-bit)"},
            {"bc_export_map_heat_tip",
                "heatmap.png: the Ashlands heat along the south, read back with the Heat Scale below. It decides where the Ashlands' weather and lava damage are."},
            {"bc_export_map_cold", "Cold"},
            {"bc_export_map_cold_what", "where the Deep North is (16-bit)"},
            {"bc_export_map_cold_tip",
                "coldmap.png: the Deep North along the north, read back with Coldmap Scale 10. It decides the Deep North's weather, snow and calm sea. A world's own cold map is copied instead (with Sources)."},
            {"bc_export_map_altbiomes", "Alt biomes"},
            {"bc_export_map_altbiomes_what", "Dark Meadows, Wolf Mountain... as placed"},
            {"bc_export_map_altbiomes_tip",
                "altbiomemap.png and .txt: every alt biome exactly where the game put it; the new world plants these and no random ones."},
            {"bc_export_map_lava", "Lava"},
            {"bc_export_map_lava_what", "where Ashlands lava is (8-bit)"},
            {"bc_export_map_lava_tip",
                "lavamap.png: the lava of the Ashlands, so it stays with the terrain whatever seed the new world has."},
            {"bc_export_map_moss", "Moss"},
            {"bc_export_map_moss_what", "the Mistlands ground cover (8-bit)"},
            {"bc_export_map_moss_tip",
                "mossmap.png: the Mistlands ground cover, so it stays with the terrain whatever seed the new world has."},
            {"bc_export_map_paint", "Paint"},
            {"bc_export_map_paint_what", "the ground paint of every biome (costs space)"},
            {"bc_export_map_paint_tip",
                "paintmap.png: the ground paint (snow depth and the like) of every pixel. It costs 3 bytes a pixel ($1 MB at this size before compression) in the folder, in the preset and in every world made from it, which every joining player downloads, and it keeps the old paint where you later change the heights. With the same seed and unedited heights the game paints the ground the same without it."},
            {"bc_export_map_sources", "Sources"},
            {"bc_export_map_sources_what", "this world's own Better Continents maps"},
            {"bc_export_map_sources_tip",
                "sources/: the maps this Better Continents world was made from, as its settings keep them. Its ground colour, vegetation and spawn maps also go into the folder, so the new world keeps them."},
            {"bc_export_map_preset", "New World preset"},
            {"bc_export_map_preset_what", "pick the export in New World at once"},
            {"bc_export_map_preset_tip",
                "When the maps are written, the preset \"<world> <time>\" is made from the folder (a few seconds). It is not selected: pick it in the New World screen's Better Continents box. After editing the PNGs, the Import tab makes it again."},
            {"bc_export_encoding_header", "Encoding"},
            {"bc_export_size", "Size: $1 px"},
            {"bc_export_field_amount", "Heightmap Amount"},
            {"bc_export_field_sea", "Sea Level"},
            {"bc_export_field_heat", "Heat Scale"},
            {"bc_export_field_info",
                "Waterline at $1; heights from $2 m to $3 m, in steps of $4 m$5"},
            {"bc_export_fine_end", "."},
            {"bc_export_fine_refined", ", refined to $1 by heightmap-fine.png."},
            {"bc_export_fine_label", "Fine heights:"},
            {"bc_export_fine_auto", "auto"},
            {"bc_export_fine_off", "off"},
            {"bc_export_fine_4", "4 bits"},
            {"bc_export_fine_8", "8 bits"},
            {"bc_export_fine_note",
                "heightmap-fine.png: more bits of height beside heightmap.png. Auto makes it, with 4 bits, where a step of the heightmap is above 1.5 cm (from a Heightmap Amount of about 5)."},
            {"bc_export_zone_blend", "Heights as the game builds terrain (zone-corner biome blend)"},
            {"bc_export_forest_exact", "Exact forest (Forestmap Multiply 1 / Add 1; harder to paint)"},
            {"bc_export_dropoff_label", "Map edge drop-off:"},
            {"bc_export_dropoff_world", "as the world"},
            {"bc_export_dropoff_on", "on"},
            {"bc_export_dropoff_off", "off"},
            {"bc_export_start", "Start export"},
            {"bc_export_start_tip", "Writes the chosen maps into a new export folder. The game goes on while it runs; Cancel stops it."},
            {"bc_export_defaults", "Defaults"},
            {"bc_export_defaults_tip", "Puts every option back to the configured defaults."},
            {"bc_export_into", "Into $1"},
            {"bc_export_root_unknown", "(unknown: $1)"},
            {"bc_export_running", "Exporting: $1 $2%"},
            {"bc_export_overall", "Overall $1%"},
            {"bc_export_last_header", "Last export"},
            {"bc_export_estimate",
                "$1 x $1 px = $2 million pixels a map. Before compression a 16-bit map is $3 MB and a colour map $4 MB ($5 MB for these maps; the PNGs are usually much smaller). About $6 MB of memory while it runs"},
            {"bc_export_estimate_nopreset", ", and no preset (see below)"},
            {"bc_export_estimate_preset", ", $1 MB while the preset is made"},
            {"bc_export_estimate_end", "; $1 (a rough guess)."},
            {"bc_export_time_1", "well under a minute"},
            {"bc_export_time_2", "under a minute"},
            {"bc_export_time_3", "a minute or two"},
            {"bc_export_time_4", "a few minutes"},
            {"bc_export_note_download",
                "$1 px: every player joining a world built from these maps downloads them$2."},
            {"bc_export_note_download_big", " (over 100 MB at this size, and more for noisy maps)"},
            {"bc_export_note_preset_big",
                "The New World preset is not made at $1 px: it takes about $2 GB more memory to make, many times what the export itself uses. Run bc_import on the folder (the Import tab, or in the main menu, where no world is loaded)."},
            {"bc_export_note_preset",
                "The New World preset needs about $1 GB while it is made; switch it off here and run bc_import in the main menu if memory is short."},
            {"bc_export_note_altbiome",
                "Below 2048 px the alt-biome map is only approximate."},
            {"bc_export_note_locations",
                "On a client the location map holds only the locations the server shows on the map; 'bc_export server' exports the server's own world (admins)."},
            {"bc_export_note_dropoff",
                "Drop-off off also removes the world edge: no edge push, and the sea goes on for ever."},
            {"bc_export_note_fine",
                "Fine heights add nothing worth their size at Heightmap Amount $1: one step of heightmap.png is already $2. They help from a Heightmap Amount of about 5, where a step is more than 1.5 cm."},
            {"bc_import_header", "Make a world from an export"},
            {"bc_import_intro",
                "Pick an export and press Make preset: it is built from the PNGs as they are now and selected in the New World screen, so Start, New World and Create make the world. Use as config instead makes every new world read the folder's PNGs as they are when it is created, for when you keep editing them."},
            {"bc_import_none", "No exports yet in $1. Export this world in the other tab first."},
            {"bc_import_label_px", "$1 px"},
            {"bc_import_label_unfinished", "(unfinished)"},
            {"bc_import_label_preset", "(preset made)"},
            {"bc_import_preset_name", "Preset name: \"$1\"$2"},
            {"bc_import_preset_made", " (made already; Make preset makes it again)"},
            {"bc_import_make_preset", "Make preset"},
            {"bc_import_use_config", "Use as config"},
            {"bc_import_refresh", "Refresh"},
            {"bc_import_running", "$1 $2%"},
            {"bc_import_console_note", "The console's 'bc_import' does the same, also in the main menu ('bc_import help')."},
            {"bc_bake_header", "Bake what players built into the world"},
            {"bc_bake_intro",
                "Baked pieces become part of the world: every player's game draws them, so they cost no objects, no save size and no network traffic. Doors, chests, stations, beds, fires and lights stay real pieces, and nothing that gives items (food, flowers, crops) is ever baked. Each change starts as a dry run that says what it would do; Confirm does it."},
            {"bc_bake_layer_coming", "This world: its baked pieces are on their way from the server."},
            {"bc_bake_layer_none", "This world: no baked pieces yet."},
            {"bc_bake_layer", "This world: layer revision $1, $2 pieces in $3 zones."},
            {"bc_bake_running", "Running: $1. One change runs at a time; its last line says when it is done."},
            {"bc_bake_on_client", "You are a player on a server: changes go to the server, which makes them for its admins only."},
            {"bc_bake_around_header", "Around you"},
            {"bc_bake_radius", "Radius:"},
            {"bc_bake_metres", "$1 m"},
            {"bc_bake_town", "Town: doors, chests and stations become protected parts of the layer"},
            {"bc_bake_town_tip",
                "town: the pieces that stay real (doors, chests, stations, beds, fires, lights, signs) are kept as protected parts of the bake, so an undo or a later load of a town file finds them, and nobody can break or remove them. Pieces that are only comfort decor (rugs, chairs, banners) are baked and give no comfort; pieces that are only lights or fires you do not cook on become lit copies that never need fuel."},
            {"bc_bake_any", "Also pieces nobody built (ruins and the like)"},
            {"bc_bake_any_tip",
                "any: pieces without a builder (a location's walls, ruins) are baked too. A zone reset places a location again over them."},
            {"bc_bake_convert", "Convert: this world was made without Better Continents' maps"},
            {"bc_bake_convert_tip",
                "convert: a world of the game's own terrain becomes a Better Continents world that keeps that terrain and carries baked pieces. Every player then needs Better Continents. The dry run says when it is needed."},
            {"bc_bake_dry_bake", "Bake: dry run"},
            {"bc_bake_dry_unbake", "Unbake: dry run"},
            {"bc_bake_label_bake", "bake $1 m around $2, $3"},
            {"bc_bake_label_unbake", "unbake $1 m around $2, $3"},
            {"bc_bake_all", "All: a town file's pieces too"},
            {"bc_bake_all_tip",
                "all: unbaking also turns the pieces of a compiler's file (a town file) into real pieces, not only what was baked in game."},
            {"bc_bake_undo_header", "Undo and the way out"},
            {"bc_bake_dry_undo", "Undo the last change: dry run"},
            {"bc_bake_label_undo", "undo the last change"},
            {"bc_bake_dry_world", "Unbake the whole world: dry run"},
            {"bc_bake_label_world_all", "unbake the whole world, town files' pieces too"},
            {"bc_bake_label_world", "unbake the whole world"},
            {"bc_bake_world_note",
                "Unbaking the whole world makes every baked piece a real piece again: do it before removing Better Continents from a world (with All, a town file's pieces too)."},
            {"bc_bake_confirm_ok", "Confirm does what the dry run below says."},
            {"bc_bake_confirm_stale",
                "The options changed since the dry run, or a change is still running: run the dry run again."},
            {"bc_bake_confirm", "Confirm: $1"},
            {"bc_bake_town_header", "A town file (placements.bcp)"},
            {"bc_bake_dry_load", "Load the Directory's file: dry run"},
            {"bc_bake_label_load", "load placements.bcp from the Directory"},
            {"bc_bake_export", "Export this world's layer"},
            {"bc_bake_town_note",
                "Load brings the world's pieces in line with the file and keeps what players put in chests and stations; Export writes the layer as it is now, to share or to edit."},
            {"bc_bake_look_header", "Look"},
            {"bc_bake_info", "Info"},
            {"bc_bake_changes", "Changes"},
            {"bc_bake_check", "Check"},
            {"bc_bake_orphans", "Orphans"},
            {"bc_bake_dry_orphans", "Destroy orphans: dry run"},
            {"bc_bake_label_orphans", "destroy the orphans"},
            {"bc_bake_stats", "What is drawn here (stats)"},
            {"bc_bake_show", "Show baked pieces"},
            {"bc_bake_hide", "Hide baked pieces"},
            {"bc_bake_said_header", "What bc_bake said"},
            {"bc_bake_copy", "Copy"},
            {"bc_bake_clear", "Clear"},
            {"bc_bake_nothing", "Nothing yet. Info says what this world holds."},
            {"bc_bake_console_note", "The console's 'bc_bake' does the same ('bc_bake help'), with a box as well as a circle."},
            {"bc_editor_nan_amount", "the editor pack's Heightmap Amount is not a number (or 'auto')"},
            {"bc_editor_header", "Editor pack (Gaea and other terrain editors)"},
            {"bc_editor_pack", "Editor pack"},
            {"bc_editor_pack_what", "the ground as 32-bit floats, and masks"},
            {"bc_editor_pack_tip",
                "editor/: height.tif (32-bit float, the ground as Better Continents' value v), masks for water, slope, forest, biomes and locations, editor.json (how the pixels map to the world) and a README. Load it in Gaea (or World Machine, Houdini...), sculpt, save the height in editor/return/, and bring it back in the Import tab. Nothing else in the export changes."},
            {"bc_editor_float_files", "Float files:"},
            {"bc_editor_tiff", "TIFF (32-bit)"},
            {"bc_editor_r32", ".r32 (0 to 1)"},
            {"bc_editor_amount", "Editor amount (or auto)"},
            {"bc_editor_amount_note",
                "The Heightmap Amount of the pack's values: auto is the larger of 2 and this world's own (2 spans -30 to 370 m, the sea at 0.15)."},
            {"bc_editor_size", "Pack size: $1 px"},
            {"bc_editor_size_same", "same as the maps"},
            {"bc_editor_metres", "Also height-metres.tif (the same grid in metres)"},
            {"bc_editor_masks", "Masks"},
            {"bc_editor_mask_water", "Water"},
            {"bc_editor_mask_water_tip", "water.png: 255 where the ground is under the game's 30 m water plane."},
            {"bc_editor_mask_inland", "Inland water"},
            {"bc_editor_mask_inland_tip",
                "water-inland.png: water that is not the Ocean biome (lakes, rivers, marsh)."},
            {"bc_editor_mask_slope", "Slope"},
            {"bc_editor_mask_slope_tip", "slope.png: degrees / 90, 16-bit, from the float heights."},
            {"bc_editor_mask_forest", "Forest"},
            {"bc_editor_mask_forest_tip",
                "forest-density.png: how dense the forest is, 0 bare to 1 densest, 16-bit."},
            {"bc_editor_mask_biomes", "Biomes"},
            {"bc_editor_mask_biomes_tip", "biome-<name>.png: 255 where the biome is, one file for each biome that has ground."},
            {"bc_editor_mask_index", "Biome index"},
            {"bc_editor_mask_index_tip", "biome-index.png: the biome's number (biome-index.txt names them)."},
            {"bc_editor_mask_soft", "Soft biomes"},
            {"bc_editor_mask_soft_tip",
                "biome-soft-<name>.png: how much of the ground's height blend each biome has (16-bit); needs the zone-corner blend."},
            {"bc_editor_mask_protect", "Locations"},
            {"bc_editor_mask_protect_tip",
                "protect-locations.png: white around every town, dungeon and boss place, so a sculptor can keep them as they are."},
            {"bc_editor_estimate",
                "The pack: $1 float file(s) of $2 MB each and masks of 1 to 2 bytes a pixel before compression ($3 of 8 bits, $4 of 16, and a file for each biome); it takes about as long as the terrain pass of an export, and about the same memory."},
            {"bc_editor_big_note",
                "Past 8192 px the float file is over 256 MB; the heights go back as the 16-bit heightmap.png plus its fine file, up to 16384 px."},
            {"bc_editor_no_folder", "This export has no editor/ folder: export with the editor pack on first."},
            {"bc_editor_nothing_found", "nothing found"},
            {"bc_editor_return_header", "Editor return (the ground you made in Gaea or another editor)"},
            {"bc_editor_return_intro",
                "Save the editor's height in the export's editor/return/ folder (height.tif, or .r32), then press Bring it back: a new folder <export>-edited is made beside the export with heightmap.png and its fine file, and the other maps copied. Pick that folder above and Make preset."},
            {"bc_editor_found", "Found: editor/return/$1"},
            {"bc_editor_orientation", "Orientation:"},
            {"bc_editor_orient_auto", "auto"},
            {"bc_editor_values", "Values are:"},
            {"bc_editor_unit_pack", "the pack's (Raw build)"},
            {"bc_editor_unit_metres", "metres"},
            {"bc_editor_amount_auto", "Pick the Heightmap Amount to hold the edited heights (amount=auto)"},
            {"bc_editor_sea_auto", "Pick the Sea Level so the deepest ground fits (sealevel=auto)"},
            {"bc_editor_preset_after", "Make the New World preset from the result at once"},
            {"bc_editor_bring_back", "Bring it back"},
            {"bc_editor_last", "Last: $1"},
            {"bc_editor_last_made", "Last: made $1"},
            {"bc_editor_console_note", "The console's 'bc_import edited' does the same ('bc_import edited help')."},
            {"bc_debug_mode_on", "Better Continents Debug Mode Enabled!"},
            {"bc_debug_button", "Better Continents"},
            {"bc_debug_settings_title", "Better Continents World Settings"},
            {"bc_debug_footer", "Alt+F8 closes · drag by any empty part to move"},
            {"bc_debug_close_tip", "Closes this window. What you changed stays."},
            {"bc_debug_on", "Enabled"},
            {"bc_debug_off", "Disabled"},
            {"bc_plate_download_layer", "Better Continents: downloading the baked pieces of this world from the server ..."},
            {"bc_plate_init_layer_cache", "Better Continents: initializing from the cached baked pieces"},
            {"bc_plate_download_settings", "Better Continents: downloading world settings from server ..."},
            {"bc_plate_init_cache", "Better Continents: initializing from cached config"},
            {"bc_plate_init_server", "Better Continents: initializing from server config"},
            {"bc_plate_alt_rebuild", "Better Continents: rebuilding alt-biome sectors ..."},
            {"bc_plate_zones_prepare", "Better Continents: preparing to regenerate the zones ..."},
            {"bc_plate_zones_regen", "Better Continents: regenerating the zones, $1% ..."},
            {"bc_plate_zones_count", "Better Continents: counting the zones to regenerate ..."},
            {"bc_newworld_preparing", "Better Continents is preparing the world's maps."},
            {"bc_newworld_label", "Better Continents Preset"},
            {"bc_newworld_disabled", "Disabled"},
            {"bc_newworld_from_config", "From Config"},
            {"bc_msg_tarn_lakes_off", "Better Continents' lakes are off while the Tarn mod is installed. Remove Tarn to use Better Continents' own."},
            {"bc_msg_conn_settings_corrupt", "Better Continents: settings from server were corrupted during transfer, please reconnect!"},
            {"bc_msg_conn_cache_failed", "Better Continents: cached world settings failed to load ($1), please reconnect to download them again!"},
            {"bc_msg_conn_cache_corrupt", "Better Continents: cached world settings are corrupted, please reconnect to download them again!"},
            {"bc_msg_conn_version_enabled", "Better Continents: world has the mod enabled, but server $1 and client $2 versions don't match"},
            {"bc_msg_conn_version_enabled2", "Better Continents: world has Better Continents enabled, but server $1 and client $2 mod versions don't match"},
            {"bc_msg_conn_version_local", "Better Continents: local mod version doesn't match the servers (local one is $1, server one is unknown)"},
            {"bc_msg_conn_layer_unknown", "Better Continents: the server sent the baked pieces of this world in a form this version does not know, please reconnect!"},
            {"bc_msg_conn_layer_corrupt", "Better Continents: the baked pieces of this world were corrupted during transfer, please reconnect!"},
            {"bc_msg_conn_layer_patch", "Better Continents: the patch does not fit this machine's layer"},
            {"bc_msg_conn_layer_failed", "Better Continents: the baked pieces of this world failed to load ($1), please reconnect to download them again!"},
            {"bc_msg_conn_layer_cache_failed", "Better Continents: the cached baked pieces failed to load ($1), please reconnect to download them again!"},
            {"bc_msg_conn_layer_cache_corrupt", "Better Continents: the cached baked pieces are corrupted, please reconnect to download them again!"},
            // why an export cannot start
            {"bc_msg_reason_running", "an export is already running"},
            {"bc_msg_reason_not_allowed", "world export is not allowed here"},
            {"bc_msg_reason_no_world", "no world is loaded"},
            {"bc_msg_reason_not_init", "Better Continents is not initialised"},
            // why world export is blocked
            {"bc_msg_blocked_server",
                "the server does not allow world export (its Allow Export is off)"},
            {"bc_msg_blocked_config",
                "Allow Export is off in this game's Better Continents config"},
            // what Cannot export: says for invalid options
            {"bc_msg_invalid_amount",
                "the heightmap amount must be above 0 and at most $1, the config's range (got $2)"},
            {"bc_msg_invalid_sea", "the sea level must be 0 to 1 (got $1)"},
            {"bc_msg_invalid_heat", "the heat scale must be above 0 and at most 100 (got $1)"},
            {"bc_msg_invalid_no_maps", "every map is switched off"},
            {"bc_msg_invalid_editor_amount",
                "the editor amount must be 0 (automatic) or 0.01 to $1 (got $2)"},
            // what a finished bake change says
            {"bc_msg_load_done", "Load $1 done."},
            {"bc_msg_unbake_done", "Unbake $1 done: $2 pieces."},
            {"bc_msg_undo_done", "Undo of $1 $2 done."},
            {"bc_msg_drop_done", "Drop $1 done: $2 records."},
            {"bc_msg_bake_done", "Bake $1 done: $2 pieces baked."},
            // the words a $1 names, in the messages above
            {"bc_msg_kind_bake", "bake"},
            {"bc_msg_kind_unbake", "unbake"},
            {"bc_msg_kind_drop", "drop"},
            {"bc_msg_kind_load", "load"},
            {"bc_msg_kind_operation", "operation"},
            // the phases of an export or import
            {"bc_msg_phase_idle", "Idle"},
            {"bc_msg_phase_starting", "Starting"},
            {"bc_msg_phase_cancelling", "Cancelling"},
            {"bc_msg_phase_done", "Done"},
            {"bc_msg_phase_cancelled", "Cancelled"},
            {"bc_msg_phase_failed", "Failed"},
            {"bc_msg_phase_zone_corners", "Sampling zone corners"},
            {"bc_msg_phase_heights", "Sampling heights"},
            {"bc_msg_phase_terrain_masks", "Sampling terrain masks"},
            {"bc_msg_phase_fine_png", "Writing heightmap-fine.png"},
            {"bc_msg_phase_biomes", "Sampling biomes"},
            {"bc_msg_phase_forest", "Sampling forest"},
            {"bc_msg_phase_heat", "Sampling heat"},
            {"bc_msg_phase_alt_biomes", "Sampling alt biomes"},
            {"bc_msg_phase_locations", "Placing locations"},
            {"bc_msg_phase_locationmap", "Writing locationmap.png"},
            {"bc_msg_phase_sources", "Copying sources"},
            {"bc_msg_phase_layer", "Writing the baked layer"},
            {"bc_msg_phase_lakes", "Writing the lakes and the clearing mask"},
            {"bc_msg_phase_text_files", "Writing export.cfg, README.txt and manifest.json"},
            {"bc_msg_phase_preset", "Making the New World preset"},
            {"bc_msg_phase_editor_corners", "Sampling editor zone corners"},
            {"bc_msg_phase_editor_biomes", "Looking for the biomes"},
            {"bc_msg_phase_editor_pack", "Sampling the editor pack"},
            {"bc_msg_phase_editor_description", "Writing the editor pack's description"},
            {"bc_msg_phase_return_reading", "Reading the export"},
            {"bc_msg_phase_return_heights", "Looking at the heights"},
            {"bc_msg_phase_return_copy", "Copying the other maps"},
            {"bc_msg_phase_return_heightmap", "Writing heightmap.png"},
            {"bc_msg_phase_import_preset", "Making the preset \"$1\""}
        };

        // the English notice -> id index, and the active language's id -> text map
        // (an id it lacks falls back to English)
        private static Dictionary<string, string> exactIndex, current = English;

        // the active language; "English" until SetCurrent names another
        internal static string Language { get; private set; } = "English";

        // switches to a language and its words
        internal static void SetCurrent(string language, Dictionary<string, string> words)
        {
            // A null language name falls back to "English", so Language is never null after this
            // call.
            Language = language ?? "English";
            // A null map falls back to the English table itself, so L then finds every English id
            // on its first lookup.
            current = words ?? English;
            // Cached Shown results hold text in the language that was active when they were made,
            // so they are dropped here. The exact and template index is built from English only
            // and stays valid across switches.
            lock (ShownLock) { shownCache.Clear(); }
        }

        // the text for an id in the active language
        internal static string L(string key)
        {
            string text;
            // Looks in the active map first, then English, then gives the id back unchanged, so a
            // missing text shows its id rather than failing. When the active map is English the
            // second lookup just repeats the first. Example: with a map lacking "bc_win_close",
            // the English "Close" comes back; an id in no table, such as "bc_nope", comes back as
            // "bc_nope".
            return current.TryGetValue(key, out text) || English.TryGetValue(key, out text) ? text : key;
        }

        // a text or a whole line with "$1" etc in them
        internal static string L(string key, params object[] words)
        {
            // Looks the text up with the same fallbacks, then fills its placeholders. Example:
            // L("bc_status_importing", "heightmap.png", 42) gives "Importing: heightmap.png 42%"
            // in English.
            return Insert(L(key), words);
        }

        // the English text for an id, whatever the active language
        internal static string En(string key, params object[] words)
        {
            string text;
            // Bypasses the active language, for text that must stay English. An unknown id still
            // comes back as the id, with any "$n" in it filled.
            return Insert(English.TryGetValue(key, out text) ? text : key, words);
        }

        // the stem_one or stem_many text for a count, with the count as $1
        internal static string Count(string stem, int n, params object[] words)
        {
            // One slot more than the caller's words, for the count in front; a null words array
            // counts as none.
            object[] all = new object[(words != null ? words.Length : 0) + 1];
            // The count goes first, so in the chosen text $1 is the count and the caller's words
            // become $2, $3 and so on.
            all[0] = n;
            // The caller's words are shifted one place to the right, behind the count.
            if (words != null) { Array.Copy(words, 0, all, 1, words.Length); }
            // Only exactly 1 takes the _one text; 0, negatives and every other number take _many.
            // Example: Count("x", 3, "zones") looks up "x_many" with $1 = 3 and $2 = "zones". If
            // no table holds that id, the id's own name comes back.
            return L(stem + (n == 1 ? "_one" : "_many"), all);
        }

        /// <summary>
        /// Replaces each "$1" to "$9" with the matching word, the first word for $1. Words are
        /// appended as they are and never scanned again, so a word that itself holds "$2" is not
        /// expanded.
        /// </summary>
        private static string Insert(string text, object[] words)
        {
            // With nothing to insert, or no '$' at all, the text itself is returned without
            // building a copy.
            if (words == null || words.Length == 0 || text.IndexOf('$') < 0) { return text; }
            // The extra 24 characters are headroom for the inserted words, so most results need no
            // regrowth.
            StringBuilder result = new StringBuilder(text.Length + 24);
            // A single left-to-right pass, so each placeholder is filled at most once, and text
            // produced by a word is never revisited.
            for (int i = 0; i < text.Length; ++i)
            {
                char c = text[i];
                // Only a '$' followed by a single digit 1 to 9 is a placeholder: "$0", a '$' at
                // the end, or a '$' before a letter stays literal, and "$12" reads as $1 followed
                // by "2".
                if (c == '$' && i + 1 < text.Length && text[i + 1] >= '1' && text[i + 1] <= '9')
                {
                    // Maps the digit to a zero-based word index: '1' becomes 0, '9' becomes 8.
                    int w = text[i + 1] - '1';
                    // A placeholder beyond the words given is kept as literal text; for example,
                    // "$3" with two words stays "$3". On a match both characters are consumed,
                    // hence the extra ++i.
                    if (w < words.Length) { result.Append(Word(words[w])); ++i; continue; }
                }
                // Any other character, including a '$' that was not replaced, is copied as it
                // stands.
                result.Append(c);
            }
            return result.ToString();
        }

        // a word as text; numbers and the like in the invariant culture
        private static string Word(object word)
        {
            // A null word is inserted as empty text, not as "null".
            if (word == null) { return ""; }
            // Strings are taken as they stand, without formatting.
            string s = word as string;
            if (s != null) { return s; }
            IFormattable f = word as IFormattable;
            // Numbers and other formattable values use the invariant culture, so 12.5 shows as
            // "12.5" whatever the machine's culture. This matches the English texts and lets
            // Shown's templates read the words back.
            if (f != null) { return f.ToString(null, CultureInfo.InvariantCulture); }
            // Anything else uses its own ToString; a null from that becomes empty text.
            return word.ToString() ?? "";
        }

        // ---- showing Better Continents' own notices ---------------------------------------------
        // An English bc_msg_ notice is matched back to its id (exactly, or as a template with
        // words in it) and shown in the active language; a text that matches none comes back
        // untouched. Results are cached under the original text.
        internal static string Shown(string english)
        {
            // Null comes back as "" and "" comes back as itself; neither touches the cache or the
            // index.
            if (string.IsNullOrEmpty(english)) { return english ?? ""; }
            // One lock covers the cache, the lazy index build in Resolve and the cache trimming,
            // so these run one caller at a time.
            lock (ShownLock)
            {
                string cached;
                // The cache is keyed by the exact English text, words included, so "Load bake
                // done." and "Load drop done." are separate entries.
                if (shownCache.TryGetValue(english, out cached)) { return cached; }
                string result;
                // Any exception while matching falls back to the untouched English, so a notice is
                // still shown in some form.
                try { result = Resolve(english); }
                catch (Exception) { result = english; }
                // Instead of evicting entries one by one, the whole cache is emptied once it holds
                // more than 400; with the insert below, it never holds more than 401.
                if (shownCache.Count > cacheLimit) { shownCache.Clear(); }
                // A text that matched nothing is cached too, as itself, so it is not matched again
                // next time.
                shownCache[english] = result;
                return result;
            }
        }

        /// <summary>
        /// Finds which bc_msg_ entry an English text came from and rebuilds it in the active
        /// language. A text from any other id, or one with no match, comes back unchanged.
        /// </summary>
        private static string Resolve(string text)
        {
            // The index is built on first use only; later calls return at once.
            BuildShownIndex();
            string id;
            // A fixed notice with no placeholders maps straight to its id. Example: "every map is
            // switched off" finds bc_msg_invalid_no_maps and gives that id's text in the active
            // language.
            if (exactIndex.TryGetValue(text, out id)) { return L(id); }
            // an English template with words in it: insert the words into the translated template
            foreach (Tuple<string, Regex, int> t in templates)
            {
                // The templates are tried in the order the index added them, and the first one
                // that matches decides. Each is anchored at both ends, so the whole text must fit.
                Match m = t.Item2.Match(text);
                if (!m.Success) { continue; }
                // Item3 is the highest placeholder number in the template, so the array has one
                // slot for each of $1 to $n.
                object[] words = new object[t.Item3];
                for (int i = 1; i <= t.Item3; ++i)
                {
                    // Each group is lazy, so it takes the shortest text that still lets the rest
                    // of the template match. Example: "Undo of bake 3 done." against "Undo of $1
                    // $2 done." gives w1 = "bake" and w2 = "3".
                    string word = m.Groups["w" + i].Value;
                    // a word that is itself a bc_msg_kind_ text is translated too
                    string kindId;
                    // Only words that are exactly a bc_msg_kind_ text are translated. In the
                    // example, "bake" becomes the active language's bc_msg_kind_bake, while "3",
                    // and a word such as "Idle" whose id is a bc_msg_phase_, stay as they are.
                    words[i - 1] = exactIndex.TryGetValue(word, out kindId)
                        && kindId.StartsWith("bc_msg_kind_", StringComparison.Ordinal)
                        ? L(kindId) : word;
                }
                // The captured words go into the active language's text for the same id, so a
                // translation can place them in its own order through its own placeholder numbers.
                return L(t.Item1, words);
            }
            // Nothing matched, so the text is shown as it came.
            return text;
        }

        /// <summary>
        /// Builds, once, two lookups from the English table's bc_msg_ entries: fixed texts to their
        /// ids, and placeholder texts to anchored regexes with one named group per placeholder.
        /// </summary>
        private static void BuildShownIndex()
        {
            // A non-null exactIndex means both lookups are already built; this is reached only
            // through Resolve, under ShownLock.
            if (exactIndex != null) { return; }
            Dictionary<string, string> exact = new Dictionary<string, string>();
            List<Tuple<string, Regex, int>> fitted = new List<Tuple<string, Regex, int>>();
            // Only English texts are indexed, so a notice that arrives in another language matches
            // nothing and is shown as it is.
            foreach (KeyValuePair<string, string> entry in English)
            {
                // Only notices are indexed; status, window, plate and other texts are never
                // matched back.
                if (!entry.Key.StartsWith("bc_msg_", StringComparison.Ordinal)) { continue; }
                int words = 0;
                // Records the highest placeholder present, not how many there are: a text holding
                // only "$2" gives 2.
                for (int i = 1; i <= 9; ++i) { if (entry.Value.Contains("$" + i)) { words = i; } }
                // With no placeholder, the text can only be matched whole.
                if (words == 0)
                {
                    // When two ids share the same English text, the first one seen keeps it.
                    if (!exact.ContainsKey(entry.Value)) { exact[entry.Value] = entry.Key; }
                    continue;
                }
                // Escaping makes every other character literal, including the '$' of each
                // placeholder, which Regex.Escape turns into "\$".
                string pattern = "^" + Regex.Escape(entry.Value) + "$";
                for (int i = 1; i <= 9; ++i)
                {
                    // Swaps each escaped "\$n" for a lazy named group "w" plus n, so "Bake $1
                    // done: $2 pieces baked." becomes a pattern with groups w1 and w2.
                    pattern = pattern.Replace(Regex.Escape("$" + i), "(?<w" + i + ">.+?)");
                }
                // Singleline lets a word span line breaks, and CultureInvariant keeps matching
                // independent of the machine's culture.
                fitted.Add(new Tuple<string, Regex, int>(entry.Key,
                    new Regex(pattern, RegexOptions.Singleline | RegexOptions.CultureInvariant), words));
            }
            // The template list is assigned before exactIndex, so whenever exactIndex is non-null
            // the templates are there too.
            templates = fitted;
            exactIndex = exact; // last: its presence means the index is built
        }

        /// <summary>
        /// Guards shownCache and, through Shown, the one-time index build.
        /// </summary>
        private static readonly object ShownLock = new object();
        /// <summary>
        /// Maps the English notice text to its shown text in the active language; it is emptied by
        /// SetCurrent and whenever it grows past cacheLimit.
        /// </summary>
        private static readonly Dictionary<string, string> shownCache = new Dictionary<string, string>();
        /// <summary>
        /// The size above which Shown empties the whole cache before adding a new entry.
        /// </summary>
        private const int cacheLimit = 400;
        /// <summary>
        /// Each entry holds the id, its anchored regex and its highest placeholder number; the list
        /// is null until BuildShownIndex runs.
        /// </summary>
        private static List<Tuple<string, Regex, int>> templates;
    }
}
