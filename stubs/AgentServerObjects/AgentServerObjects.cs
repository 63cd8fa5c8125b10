// Stand-in for the Microsoft Agent server's COM types (AgentServerObjects).
// The real server is a Windows host program that draws and voices a desktop
// character; it can't run here. This stand-in keeps which character file each
// id was loaded from, hands out ids, and writes one line a call to standard
// output naming the character and what it was told. No window, no sound.
using System;
using System.Collections.Generic;

namespace AgentServerObjects
{
	public interface IAgentNotifySink
	{
	}

	public interface IAgentCharacterEx
	{
		void Show(int fast, out int requestId);
		void Hide(int fast, out int requestId);
		void MoveTo(short x, short y, int speed, out int requestId);
		void SetSoundEffectsOn(int on);
		void SetLanguageID(int languageId);
		void Speak(string text, string url, out int requestId);
		void Play(string animation, out int requestId);
	}

	public interface IAgentEx
	{
		void Load(string characterFile, out int charId, out int requestId);
		void GetCharacterEx(int charId, out IAgentCharacterEx character);
		void Register(IAgentNotifySink sink, out int sinkId);
		void Unload(int charId);
	}

	public interface AgentServer : IAgentEx
	{
	}

	public class AgentServerClass : AgentServer
	{
		private static int lastId = 0;
		private Dictionary<int, string> characters = new Dictionary<int, string>();

		internal static int NextId()
		{
			return ++lastId;
		}

		internal static void Report(string character, string what)
		{
			Console.WriteLine(character + ": " + what);
		}

		private string Name(int charId)
		{
			string name;
			return characters.TryGetValue(charId, out name) ? name : "character " + charId;
		}

		public void Load(string characterFile, out int charId, out int requestId)
		{
			charId = NextId();
			requestId = NextId();
			characters[charId] = characterFile;
			Report(characterFile, "Load");
		}

		public void GetCharacterEx(int charId, out IAgentCharacterEx character)
		{
			character = new AgentCharacter(Name(charId));
		}

		public void Register(IAgentNotifySink sink, out int sinkId)
		{
			sinkId = NextId();
			Report("AgentServer", "Register " + sink.GetType().Name);
		}

		public void Unload(int charId)
		{
			Report(Name(charId), "Unload");
			characters.Remove(charId);
		}
	}

	internal class AgentCharacter : IAgentCharacterEx
	{
		private string name;

		public AgentCharacter(string name)
		{
			this.name = name;
		}

		private void Request(string what, out int requestId)
		{
			requestId = AgentServerClass.NextId();
			AgentServerClass.Report(name, what);
		}

		public void Show(int fast, out int requestId) { Request("Show", out requestId); }
		public void Hide(int fast, out int requestId) { Request("Hide", out requestId); }
		public void MoveTo(short x, short y, int speed, out int requestId) { Request("MoveTo " + x + "," + y, out requestId); }
		public void SetSoundEffectsOn(int on) { AgentServerClass.Report(name, "SetSoundEffectsOn " + on); }
		public void SetLanguageID(int languageId) { AgentServerClass.Report(name, "SetLanguageID " + languageId); }
		public void Speak(string text, string url, out int requestId) { Request("Speak \"" + text + "\"", out requestId); }
		public void Play(string animation, out int requestId) { Request("Play " + animation, out requestId); }
	}
}
