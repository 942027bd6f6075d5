// Stand-in for the game's console: a command table, lines parsed into ConsoleEventArgs and run by their
// ConsoleCommand, and printed output (kept in m_chatBuffer and written to standard output).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class Terminal : MonoBehaviour
{
    public delegate void ConsoleEvent(ConsoleEventArgs args);

    public delegate List<string> ConsoleOptionsFetcher();

    public static Dictionary<string, ConsoleCommand> commands = new Dictionary<string, ConsoleCommand>();
    public static bool m_cheat;
    public static Action<string> s_output = System.Console.WriteLine;
    private static bool m_terminalInitialized;

    public List<string> m_chatBuffer = new List<string>();
    public GuiInputField m_input = new GuiInputField();

    public class GuiInputField
    {
        public string text = "";
    }

    public class ConsoleEventArgs
    {
        public string[] Args;
        public string FullLine;
        public Terminal Context;

        public ConsoleEventArgs(string line, Terminal context)
        {
            Context = context;
            FullLine = line;
            Args = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public int Length => Args.Length;

        public string this[int i] => Args[i];

        public bool HasArgumentAnywhere(string value, int firstIndexToCheck = 0, bool toLower = true)
        {
            for (int i = firstIndexToCheck; i < Args.Length; i++)
                if ((toLower ? Args[i].ToLower() : Args[i]) == value) return true;
            return false;
        }
    }

    public class ConsoleCommand
    {
        public string Command;
        public string Description;
        public bool IsCheat, IsNetwork, OnlyServer, IsSecret, AllowInDevBuild, RemoteCommand, OnlyAdmin;
        public ConsoleOptionsFetcher m_tabOptionsFetcher;
        private readonly ConsoleEvent action;

        public ConsoleCommand(string command, string description, ConsoleEvent action, bool isCheat = false, bool isNetwork = false, bool onlyServer = false, bool isSecret = false, bool allowInDevBuild = false, bool hideBehindDevCommands = false, ConsoleOptionsFetcher optionsFetcher = null, bool alwaysRefreshTabOptions = false, bool remoteCommand = false, bool onlyAdmin = false)
        {
            this.action = action;
            Command = command.ToLower();
            Description = description;
            IsCheat = isCheat;
            IsNetwork = isNetwork;
            OnlyServer = onlyServer;
            IsSecret = isSecret;
            AllowInDevBuild = allowInDevBuild;
            m_tabOptionsFetcher = optionsFetcher;
            RemoteCommand = remoteCommand;
            OnlyAdmin = onlyAdmin;
            commands[Command] = this;
        }

        public void RunAction(ConsoleEventArgs args) => action(args);

        /// <summary>
        /// In this stub a cheat command runs only while the static m_cheat is set, the context
        /// argument is ignored, and skipAllowedCheck skips the cheat check too; the game asks the
        /// context whether cheats are on.
        /// </summary>
        public bool IsValid(Terminal context, bool skipAllowedCheck = false) => skipAllowedCheck || !IsCheat || m_cheat;
    }

    public virtual void Awake() => InitTerminal();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InitTerminal()
    {
        if (m_terminalInitialized) return;
        m_terminalInitialized = true;
        new ConsoleCommand("help", "Shows a list of console commands", args =>
        {
            foreach (ConsoleCommand c in commands.Values)
                if (!c.IsSecret) args.Context.AddString(c.Command + " - " + c.Description);
        });
    }

    /// <summary>Runs one command line: the first word picks the command, which gets the parsed arguments.</summary>
    public void TryRunCommand(string text, bool silentFail = false, bool skipAllowedCheck = false)
    {
        ConsoleEventArgs args = new ConsoleEventArgs(text, this);
        if (args.Length == 0) return;
        if (commands.TryGetValue(args[0].ToLower(), out ConsoleCommand command) && command.IsValid(this, skipAllowedCheck))
            command.RunAction(args);
    }

    public void AddString(string text)
    {
        m_chatBuffer.Add(text);
        s_output?.Invoke(text);
    }

    public void Print(string text) => AddString(text);
}

public partial class Console : Terminal
{
    public static Console instance;

    public override void Awake()
    {
        instance = this;
        base.Awake();
    }

    /// <summary>Handles the line typed in the console input; the text stays in m_input until this returns.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InputText()
    {
        string text = m_input.text;
        AddString(text);
        TryRunCommand(text);
    }
}
