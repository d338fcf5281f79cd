// Stand-in for the Play Games plugin and its sign-in, leaderboard, achievement and multiplayer
// service, which is not rebuilt: only the members the scripts in src/ call. It signs the local
// player in, keeps what is reported and which screen was asked for, and opens a local room.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi.Multiplayer;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

		public bool signedIn;
		// Scores by leaderboard id, achievement progress by id.
		public readonly Dictionary<string, long> scores = new Dictionary<string, long>();
		public readonly Dictionary<string, double> achievements = new Dictionary<string, double>();
		// "achievements", or the id of the leaderboard last shown.
		public string shownUI;
		public RealTimeClient RealTime { get; } = new RealTimeClient();

		public static PlayGamesPlatform Activate()
		{
			Social.Active = Instance;
			return Instance;
		}

		public ILocalUser localUser { get { return this; } }

		public void Authenticate(Action<bool> callback)
		{
			signedIn = true;
			callback(true);
		}

		public void SignOut() { signedIn = false; }

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			scores[board] = score;
			callback(true);
		}

		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			achievements[achievementID] = progress;
			callback(true);
		}

		public void ShowAchievementsUI() { shownUI = "achievements"; }

		public void ShowLeaderboardUI(string board) { shownUI = board; }
	}
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public class Participant { }

	public interface RealTimeMultiplayerListener
	{
		void OnRoomSetupProgress(float percent);
		void OnRoomConnected(bool success);
		void OnLeftRoom();
		void OnParticipantLeft(Participant participant);
		void OnPeersConnected(string[] participantIds);
		void OnPeersDisconnected(string[] participantIds);
		void OnRealTimeMessageReceived(bool isReliable, string senderId, byte[] data);
	}

	// Each way in opens a local room with the listener given, which connects at once.
	public class RealTimeClient
	{
		public RealTimeMultiplayerListener room;
		public readonly List<(bool reliable, byte[] data)> sent = new List<(bool reliable, byte[] data)>();

		public void CreateQuickGame(int minOpponents, int maxOpponents, int variant, RealTimeMultiplayerListener listener) { Open(listener); }

		public void CreateWithInvitationScreen(int minOpponents, int maxOpponents, int variant, RealTimeMultiplayerListener listener) { Open(listener); }

		public void AcceptFromInbox(RealTimeMultiplayerListener listener) { Open(listener); }

		public void SendMessageToAll(bool reliable, byte[] data) { sent.Add((reliable, data)); }

		void Open(RealTimeMultiplayerListener listener)
		{
			room = listener;
			listener.OnRoomConnected(true);
		}
	}
}
