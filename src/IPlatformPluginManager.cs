using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Platform plugin manager interface.
/// </summary>
public interface IPlatformPluginManager
{
	/// <summary>
	/// Occurs when check apps installed event.
	/// </summary>
	event AdActionStrings CheckAppsInstalledEvent;
	
	/// <summary>
	/// Occurs when disable all touches event.
	/// </summary>
	event AdAction DisableAllTouchesEvent;
	
	/// <summary>
	/// Occurs when enable all touches event.
	/// </summary>
	event AdAction EnableAllTouchesEvent;
	
	/// <summary>
	/// Occurs when end of ad event.
	/// </summary>
	event AdAction EndOfAdEvent;
	
	/// <summary>
	/// Occurs when ad fail event.
	/// </summary>
	event AdAction AdFailEvent;
	
	/// <summary>
	/// Occurs when get world rank with leaderboard key event.
	/// </summary>
	event AdActionDoubleString GetWorldRankWithLeaderboardKeyEvent;
	
	/// <summary>
	/// Occurs when get best rank with leaderboard event.
	/// </summary>
	event AdActionDoubleString GetBestRankWithLeaderboardEvent;
	
	/// <summary>
	/// Occurs when get world rank sucesfull event.
	/// </summary>
	event AdActionString GetWorldRankSucesfullEvent;
	
	/// <summary>
	/// Occurs when get world rank fail event.
	/// </summary>
	event AdAction GetWorldRankFailEvent;
	
	/// <summary>
	/// Occurs when get best rank success event.
	/// </summary>
	event AdActionString GetBestRankSuccessEvent;
	
	/// <summary>
	/// Occurs when get best rank fail event.
	/// </summary>
	event AdAction GetBestRankFailEvent;
	
	/// <summary>
	/// Occurs when back from background event.
	/// </summary>
	event AdAction BackFromBackgroundEvent;
	
	/// <summary>
	/// Occurs when plugin manager make pause event.
	/// </summary>
	event AdAction PluginManagerMakePauseEvent;
	
	/// <summary>
	/// Occurs when plugin manager is ready event.
	/// </summary>
	event AdAction PluginManagerIsReadyEvent;
	
	/// <summary>
	/// Occurs when store fail to open event.
	/// </summary>
	event AdActionString StoreFailToOpenEvent;
	
	/// <summary>
	/// Occurs when store is open event.
	/// </summary>
	event AdActionString StoreIsOpenEvent;
	
	/// <summary>
	/// Occurs when store was closed event.
	/// </summary>
	event AdActionString StoreWasClosedEvent;
	
	/// <summary>
	/// Occurs when purchase sucesfull event.
	/// </summary>
	event AdActionString PurchaseSucesfullEvent;
	
	/// <summary>
	/// Occurs when purchase fail event.
	/// </summary>
	event AdActionString PurchaseFailEvent;
	
	/// <summary>
	/// Occurs when restore inapps successfull event.
	/// </summary>
	event AdAction RestoreInappsSuccessfullEvent;
	
	/// <summary>
	/// Occurs when restore inapps fail event.
	/// </summary>
	event AdAction RestoreInappsFailEvent;
	
	/// <summary>
	/// Occurs when init inapps successfull event.
	/// </summary>
	event AdAction InitInappsSuccessfullEvent;
	
	/// <summary>
	/// Occurs when init inapps fail event.
	/// </summary>
	event AdAction InitInappsFailEvent;
	
	/// <summary>
	/// Occurs when popup button click event.
	/// </summary>
	event AdActionString PopupButtonClickEvent;
	
	/// <summary>
	/// Occurs when popup cancelled event.
	/// </summary>
	event AdAction PopupCancelledEvent;
	
	/// <summary>
	/// Occurs when prompt with one field finished event.
	/// </summary>
	event AdActionString PromptWithOneFieldFinishedEvent;
	
	/// <summary>
	/// Occurs when prompt with two fields finished event.
	/// </summary>
	event AdActionDoubleString PromptWithTwoFieldFinishedEvent;
	
	/// <summary>
	/// Occurs when prompt cancelled event.
	/// </summary>
	event AdAction PromptCancelledEvent;
	
	/// <summary>
	/// Occurs when update popup finnished event.
	/// </summary>
	event AdAction UpdatePopupFinnishedEvent;
	
	/// <summary>
	/// Occurs when propeller fail event.
	/// </summary>
	event AdAction PropellerFailEvent;
	
	/// <summary>
	/// Occurs when propeller end GUI event.
	/// </summary>
	event AdAction PropellerEndGUIEvent;
	
	/// <summary>
	/// Occurs when propeller start match event.
	/// </summary>
	event AdAction PropellerStartMatchEvent;
	
	/// <summary>
	/// Occurs when propeller update challenge count event.
	/// </summary>
	event AdActionInt PropellerUpdateChallengeCountEvent;
	
	/// <summary>
	/// Occurs when video watched with success event.
	/// </summary>
	event AdActionInt VideoWatchedWithSuccessEvent;
	
	/// <summary>
	/// Occurs when fail while wathching video event.
	/// </summary>
	event AdAction FailWhileWathchingVideoEvent;
	
	/// <summary>
	/// Occurs when video watching caneceled event.
	/// </summary>
	event AdAction VideoWatchingCaneceledEvent;
	
	/// <summary>
	/// Occurs when fail while showing offer wall event.
	/// </summary>
	event AdAction FailWhileShowingOfferWallEvent;
	
	/// <summary>
	/// Occurs when earn points by offer wall event.
	/// </summary>
	event AdActionInt EarnPointsByOfferWallEvent;
	
	/// <summary>
	/// Occurs when getting offer wall points event.
	/// Params type - int, count of points.
	/// Params value - String, returns offer type of the last transaction that was credited to player's account.
	/// The possible values are "unlimited" or "limited".
	/// </summary>
	event AdAction<int, string> GetOfferWallPointsEvent;
	
	/// <summary>
	/// Occurs when getting all offer wall points event.
	/// </summary>
	event AdActionInt GetAllOfferWallPointsEvent;
	
	/// <summary>
	/// Occurs when fail to get offer wall points event.
	/// </summary>
	event AdAction FailToGetOfferWallPointsEvent;
	
	/// <summary>
	/// Occurs when thumbnail ready at file path event.
	/// </summary>
	event AdActionString ThumbnailReadyAtFilePathEvent;

	/// <summary>
	/// Occurs when thumbnail load success event.
	/// </summary>
	event AdAction<Texture2D> ThumbnailLoadSuccessEvent;
	
	/// <summary>
	/// Occurs when thumbnail load error event.
	/// </summary>
	event AdAction ThumbnailLoadErrorEvent;
	
	/// <summary>
	/// Occurs when start recording video event.
	/// </summary>
	event AdAction StartRecordingVideoEvent;
	
	/// <summary>
	/// Occurs when stop recording video event.
	/// </summary>
	event AdAction StopRecordingVideoEvent;
	
	/// <summary>
	/// Occurs when upload video did start event.
	/// </summary>
	event AdActionInt UploadVideoDidStartEvent;
	
	/// <summary>
	/// Occurs when upload video did progress event.
	/// Params type - float, current progress.
	/// </summary>
    event AdAction<int, float> UploadVideoDidProgressEvent;
	
	/// <summary>
	/// Occurs when upload video did complete event.
	/// </summary>
	event AdActionInt UploadVideoDidCompleteEvent;
	
	/// <summary>
	/// Occurs when video manager was closed event.
	/// </summary>
	event AdAction VideoManagerWasClosedEvent;
	
	/// <summary>
	/// Occurs when launch after notification event.
	/// </summary>
	event AdAction LaunchAfterNotificationEvent;
	
	/// <summary>
	/// Occurs when launch after remote notification event.
	/// </summary>
	event AdAction LaunchAfterRemoteNotificationEvent;
	
	/// <summary>
	/// Occurs when launch after remote notification with parameter s event.
	/// </summary>
	event AdAction<System.Collections.IDictionary> LaunchAfterRemoteNotificationWithParamsEvent;
	
	/// <summary>
	/// Occurs when refresh config success event.
	/// </summary>
	event AdAction RefreshConfigSuccessEvent;
	
	/// <summary>
	/// Occurs when refresh config fail event.
	/// </summary>
	event AdAction RefreshConfigFailEvent;
	
	/// <summary>
	/// Occurs when rate this app success event.
	/// </summary>
	event AdAction RateThisAppSuccessEvent;
	
	/// <summary>
	/// Occurs when rate this app fail event.
	/// </summary>
	event AdAction RateThisAppFailEvent;

	/// <summary>
	/// Occurs when interactive icon was show event.
	/// Params type - int, x position of icon (0, 1, 2), where;
	/// 0 - left
	/// 1 - middle
	/// 2- right
	/// Params value - int, y position of icon (0, 1, 2, 3, 4), where:
	/// 0 - top
    /// 1 - top middle
    /// 2 - middle
    /// 3 - bottom middle
    /// 4 - bottom
	/// </summary>
	event AdAction<int, int> InteractiveIconWasShowEvent;
	
	/// <summary>
	/// Occurs when interactive icon was hide event.
	/// Params type - int, x position of icon (0, 1, 2), where;
	/// 0 - left
	/// 1 - middle
	/// 2- right
	/// Params value - int, y position of icon (0, 1, 2, 3, 4), where:
	/// 0 - top
	/// 1 - top middle
	/// 2 - middle
	/// 3 - bottom middle
	/// 4 - bottom
	/// </summary>
	event AdAction<int, int> InteractiveIconWasHideEvent;
	
	/// <summary>
	/// Gets the remote parameters.
	/// </summary>
	/// <value>The remote parameters.</value>
	Dictionary<string, PMXmlValue> RemoteParameters { get;}
	
	/// <summary>
	/// Gets the local parameters.
	/// </summary>
	/// <value>The local parameters.</value>
	Dictionary<string, string> LocalParameters { get;}
	
	/// <summary>
	/// Determines whether this instance is plugin manager ready.
	/// </summary>
	/// <value><c>true</c> if this instance is plugin manager ready; otherwise, <c>false</c>.</value>
	bool IsPluginManagerReady { get;}
	
	/// <summary>
	/// Determines whether optimization is on.
	/// </summary>
	/// <returns><c>true</c> if this instance is optimization on; otherwise, <c>false</c>.</returns>
	bool IsOptimizationOn();
	
	/// <summary>
	/// Initializes the plugin manager.
	/// </summary>
	void Initialize();
	
	/// <summary>
	/// Determines whether this instance is initialized.
	/// </summary>
	/// <returns><c>true</c> if this instance is initialized; otherwise, <c>false</c>.</returns>
	bool IsInitialized();

	/// <summary>
	/// Shows the ad if possible.
	/// </summary>
	/// <param name="rateIsAppAvaileable">If set to <c>true</c> rate is app availeable.</param>
	void ShowAdIfPossible(bool rateIsAppAvaileable);
	
	/// <summary>
	/// Shows the ad with variant.
	/// </summary>
	/// <param name="adVariant">Ad variant.</param>
	/// <param name="alwaysShow">If set to <c>true</c> always show.</param>
	void ShowAdWithVariant(string adVariant, bool alwaysShow);
	
	/// <summary>
	/// Shows the banner.
	/// </summary>
	/// <param name="bannerParameters">Banner parameters.</param>
	void ShowBanner(BannerParameters bannerParameters);
	
	/// <summary>
	/// Shows the banner with variant.
	/// </summary>
	/// <param name="bannerVariant">Banner variant.</param>
	/// <param name="bannerParameters">Banner parameters.</param>
	void ShowBannerWithVariant(string bannerVariant, BannerParameters bannerParameters);
	
	/// <summary>
	/// Hides the banner.
	/// </summary>
	void HideBanner();
	
	/// <summary>
	/// Shows the interactive ad.
	/// </summary>
	/// <returns><c>true</c>, if interactive ad was shown, <c>false</c> otherwise.</returns>
	bool ShowInteractiveAd();
	
	/// <summary>
	/// Shows the interactive ad with variant.
	/// </summary>
	/// <param name="variant">Variant.</param>
	void ShowInteractiveAdWithVariant(string variant);
	
	/// <summary>
	/// Hides the interactive ad.
	/// </summary>
	void HideInteractiveAd();
	
	/// <summary>
	/// Blocks all ads.
	/// </summary>
	void BlockAllAds();
	
	/// <summary>
	/// Unlocks all ads.
	/// </summary>
	void UnlockAllAds();
	
	/// <summary>
	/// Shows the leaderboard.
	/// </summary>
	/// <param name="leaderboardId">Leaderboard identifier.</param>
	/// <param name="timeScope">Time scope.</param>
	void ShowLeaderboard(string leaderboardId, LeaderboardTimeScope timeScope);
	
	/// <summary>
	/// Shows the leaderboards.
	/// </summary>
	/// <param name="timeScope">Time scope.</param>
	void ShowLeaderboards(LeaderboardTimeScope timeScope);
	
	/// <summary>
	/// Determines whether this instance is achievement reached the specified achievementId.
	/// </summary>
	/// <returns><c>true</c> if this instance is achievement reached the specified achievementId; otherwise, <c>false</c>.</returns>
	/// <param name="achievementId">Achievement identifier.</param>
	bool IsAchievementReached(string achievementId);
	
	/// <summary>
	/// Reports the achievement.
	/// </summary>
	/// <param name="achevemenetId">Achevemenet identifier.</param>
	/// <param name="percent">Percent.</param>
	void ReportAchievement(string achevemenetId, float percent);
	
	/// <summary>
	/// Resets the achievements.
	/// </summary>
	void ResetAchievements();
	
	/// <summary>
	/// Shows the achievements.
	/// </summary>
	void ShowAchievements();
	
	/// <summary>
	/// Reports the score.
	/// </summary>
	/// <param name="score">Score.</param>
	/// <param name="leaderboardId">Leaderboard identifier.</param>
	void ReportScore(int score, string leaderboardId);
	
	/// <summary>
	/// Gets the world rank.
	/// </summary>
	/// <param name="leaderboard">Leaderboard.</param>
	void GetWorldRank(string leaderboard);
	
	/// <summary>
	/// Gets the leaderboard best score.
	/// </summary>
	/// <param name="leaderboardId">Leaderboard identifier.</param>
	/// <param name="timeScope">Time scope.</param>
	void GetLeaderboardBestScore(string leaderboardId, LeaderboardTimeScope timeScope);
	
	/// <summary>
	/// Gets the name of the game center player.
	/// </summary>
	/// <returns>The game center player name.</returns>
	string GetGameCenterPlayerName();
	
	/// <summary>
	/// Inits the inapps.
	/// </summary>
	/// <param name="keys">Keys.</param>
	void InitInapps(string[] keys);
	
	/// <summary>
	/// Buies the inapp.
	/// </summary>
	/// <param name="key">Key.</param>
	void BuyInapp(string key);
	
	/// <summary>
	/// Determines whether inapp is bought the specified key.
	/// </summary>
	/// <returns><c>true</c> if inapp is bought the specified key; otherwise, <c>false</c>.</returns>
	/// <param name="key">Key.</param>
	bool IsInappBought(string key);
	
	/// <summary>
	/// Determines whether this instance is inapp bought for real money the specified key.
	/// </summary>
	/// <returns><c>true</c> if this instance is inapp bought for real money the specified key; otherwise, <c>false</c>.</returns>
	/// <param name="key">Key.</param>
	bool InappBoughtForRealMoney(string key);
	
	/// <summary>
	/// Determines whether inapp is lock the specified key.
	/// </summary>
	/// <returns><c>true</c> if this instance is inapp lock the specified key; otherwise, <c>false</c>.</returns>
	/// <param name="key">Key.</param>
	bool IsInappLock(string key);
	
	/// <summary>
	/// Restores the inapps.
	/// </summary>
	void RestoreInapps();
	
	/// <summary>
	/// Displaies the app in store.
	/// </summary>
	/// <param name="appId">App identifier.</param>
	void DisplayAppInStore(string appId);
	
	/// <summary>
	/// Displaies the app in store.
	/// </summary>
	/// <param name="appId">App identifier.</param>
	/// <param name="banner">Banner.</param>
	void DisplayAppInStore(string appId, string banner);
	
	/// <summary>
	/// Shows the more games.
	/// </summary>
	void ShowMoreGames();
	
	/// <summary>
	/// Shows the popup.
	/// </summary>
	/// <param name="title">Title.</param>
	/// <param name="message">Message.</param>
	/// <param name="buttons">Buttons.</param>
	void ShowPopup(string title, string message, string[] buttons);
	
	/// <summary>
	/// Shows the prompt.
	/// </summary>
	/// <param name="title">Title.</param>
	/// <param name="message">Message.</param>
	/// <param name="placeHolders">Place holders.</param>
	/// <param name="autocomplete">If set to <c>true</c> autocomplete.</param>
	void ShowPrompt(string title, string message, string[] placeHolders, bool autocomplete);
	
	/// <summary>
	/// Shows the update popup.
	/// </summary>
	void ShowUpdatePopup();
	
	/// <summary>
	/// Shows the mail composer.
	/// </summary>
	/// <returns><c>true</c>, if mail composer was shown, <c>false</c> otherwise.</returns>
	/// <param name="toAddress">To address.</param>
	/// <param name="subject">Subject.</param>
	/// <param name="text">Text.</param>
	/// <param name="isHTML">If set to <c>true</c> is html.</param>
	bool ShowMailComposer(string toAddress, string subject, string text, bool isHTML);
	
	/// <summary>
	/// Shows the mail composer with attachment.
	/// </summary>
	/// <returns><c>true</c>, if mail composer with attachment was shown, <c>false</c> otherwise.</returns>
	/// <param name="filePathToAttachment">File path to attachment.</param>
	/// <param name="attachmentMimeType">Attachment mime type.</param>
	/// <param name="attachmentFilename">Attachment filename.</param>
	/// <param name="toAddress">To address.</param>
	/// <param name="subject">Subject.</param>
	/// <param name="body">Body.</param>
	/// <param name="isHTML">If set to <c>true</c> is html.</param>
	bool ShowMailComposerWithAttachment(string filePathToAttachment, string attachmentMimeType, string attachmentFilename, string toAddress, string subject, string body, bool isHTML);
	
	/// <summary>
	/// Gets the inapp price.
	/// </summary>
	/// <returns>The inapp price.</returns>
	/// <param name="key">Key.</param>
	/// <param name="getFormattedPrice">If set to <c>true</c> get formatted price.</param>
	/// <param name="priceSymbol">Price symbol.</param>
	string GetInappPrice(string key, bool getFormattedPrice, out string priceSymbol);
	
	/// <summary>
	/// Gets the app link.
	/// </summary>
	/// <returns>The app link.</returns>
	string GetAppLink();
	
	/// <summary>
	/// Shows the aidem prompt.
	/// </summary>
	/// <returns><c>true</c>, if aidem prompt was shown, <c>false</c> otherwise.</returns>
	/// <param name="now">If set to <c>true</c> now.</param>
	bool ShowAidemPrompt(bool now);
	
	/// <summary>
	/// Shows the aidem prompt.
	/// </summary>
	/// <returns><c>true</c>, if aidem prompt was shown, <c>false</c> otherwise.</returns>
	/// <param name="variant">Variant.</param>
	/// <param name="now">If set to <c>true</c> now.</param>
	bool ShowAidemPrompt(string variant, bool now);
	
	/// <summary>
	/// Launchs the propeller.
	/// </summary>
	/// <returns><c>true</c>, if propeller was launched, <c>false</c> otherwise.</returns>
	bool LaunchPropeller();
	
	/// <summary>
	/// Launchs the propeller afer match.
	/// </summary>
	/// <returns><c>true</c>, if propeller afer match was launched, <c>false</c> otherwise.</returns>
	/// <param name="score">Score.</param>
	bool LaunchPropellerAferMatch(int score);
	
	/// <summary>
	/// Gets the challenge counts.
	/// </summary>
	void GetChallengeCounts();
	
	/// <summary>
	/// Refreshs the config.
	/// </summary>
	void RefreshConfig();
	
	/// <summary>
	/// Refreshs the config.
	/// </summary>
	/// <param name="configUrl">Config URL.</param>
	void RefreshConfig(string configUrl);
	
	/// <summary>
	/// Determines whether this instance is in review.
	/// </summary>
	/// <returns><c>true</c> if this instance is in review; otherwise, <c>false</c>.</returns>
	bool IsInReview();
	
	/// <summary>
	/// Unlocks the inapp.
	/// </summary>
	/// <param name="key">Key.</param>
	void UnlockInapp(string key);
	
	/// <summary>
	/// Disables the inapp unlocking.
	/// </summary>
	/// <param name="key">Key.</param>
	void DisableInappUnlocking(string key);
	
	/// <summary>
	/// Shows the video manager.
	/// </summary>
	void ShowVideoManager();
	
	/// <summary>
	/// Starts the recording video.
	/// </summary>
	void StartRecordingVideo();
	
	/// <summary>
	/// Stops the recording video.
	/// </summary>
	void StopRecordingVideo();
	
	/// <summary>
	/// Plays the last recording video.
	/// </summary>
	void PlayLastRecordingVideo();
	
	/// <summary>
	/// Takes the thumbnail.
	/// </summary>
	void TakeThumbnail();
	
	/// <summary>
	/// Loads the thumbnail from file.
	/// </summary>
	/// <param name="fileName">File name.</param>
	void LoadThumbnailFromFile(string fileName);
	
	/// <summary>
	/// Videos the sharing modal.
	/// </summary>
	void VideoSharingModal();
	
	/// <summary>
	/// Pauses the recording video.
	/// </summary>
	void PauseRecordingVideo();
	
	/// <summary>
	/// Resumes the recording video.
	/// </summary>
	void ResumeRecordingVideo();
	
	/// <summary>
	/// Determines whether this instance is recording video paused.
	/// </summary>
	/// <returns><c>true</c> if this instance is recording video paused; otherwise, <c>false</c>.</returns>
	bool IsRecordingVideoPaused();
	
	/// <summary>
	/// Determines whether this instance is during recording video.
	/// </summary>
	/// <returns><c>true</c> if this instance is during recording video; otherwise, <c>false</c>.</returns>
	bool IsDuringRecordingVideo();
	
	/// <summary>
	/// Sets the video manager metadata.
	/// </summary>
	/// <param name="metadataKey">Metadata key.</param>
	/// <param name="metadataValue">Metadata value.</param>
	void SetVideoManagerMetadata(VideoManagerMetadata metadataKey, string metadataValue);
	
	/// <summary>
	/// Determines whether recording is supported.
	/// </summary>
	/// <returns><c>true</c> if this instance is recording supported; otherwise, <c>false</c>.</returns>
	bool IsRecordingSupported();
	
	/// <summary>
	/// Determines whether this instance is video manager supported.
	/// </summary>
	/// <returns><c>true</c> if this instance is video manager supported; otherwise, <c>false</c>.</returns>
	bool IsVideoManagerSupported();
	
	/// <summary>
	/// Sets the disable core devices for video recording.
	/// </summary>
	/// <param name="disabled">If set to <c>true</c> disabled.</param>
	void SetDisableCoreDevicesForVideoRecording(bool disabled);
	
	/// <summary>
	/// Sets the low memory device for video recording.
	/// </summary>
	/// <param name="state">If set to <c>true</c> state.</param>
    void SetLowMemoryDeviceForVideoRecording(bool state);
	
	/// <summary>
	/// Checks that apps are installed.
	/// </summary>
	/// <param name="appIds">App identifiers.</param>
	void CheckThatAppsAreInstalled(string[] appIds);
	
	/// <summary>
	/// Determines whether this instance is app installed the specified appId.
	/// </summary>
	/// <returns><c>true</c> if this instance is app installed the specified appId; otherwise, <c>false</c>.</returns>
	/// <param name="appId">App identifier.</param>
	bool AppIsInstalled(string appId);
	
	/// <summary>
	/// Determines whether any video ad availeable the specified variant.
	/// </summary>
	/// <returns><c>true</c> if any video ad availeable the specified variant; otherwise, <c>false</c>.</returns>
	/// <param name="variant">Variant.</param>
	bool IsAnyVideoAdAvaileable(string variant);
	
	/// <summary>
	/// Shows the video for coin.
	/// </summary>
	/// <param name="variant">Variant.</param>
	void ShowVideoForCoin(string variant);
	
	/// <summary>
	/// Shows the offer wall.
	/// </summary>
	/// <param name="variant">Variant.</param>
	void ShowOfferWall(string variant);
	
	/// <summary>
	/// Gets the offer wall points.
	/// </summary>
	/// <param name="variant">Variant.</param>
	void GetOfferWallPoints(string variant);
	
	/// <summary>
	/// Logs the event.
	/// </summary>
	/// <param name="eventName">Event name.</param>
	/// <param name="parameters">Parameters.</param>
	void LogEvent(string eventName, Dictionary<string, string> parameters);
	
	/// <summary>
	/// Determines whether this instance is open GL2 enabled.
	/// </summary>
	/// <returns><c>true</c> if this instance is open GL2 enabled; otherwise, <c>false</c>.</returns>
	bool IsOpenGL2Enabled();
	
	/// <summary>
	/// Gets the type of the device.
	/// </summary>
	/// <returns>The device type.</returns>
	PMDeviceType GetDeviceType();
	
	/// <summary>
	/// Gets the type of the device.
	/// </summary>
	/// <returns>The device type.</returns>
	string GetDeviceTypeString();
	
	/// <summary>
	/// Registers the interactive icon place.
	/// </summary>
	/// <param name="x">X.</param>
	/// <param name="y">Y.</param>
	/// <param name="iconSize">Icon size.</param>
	void RegisterInteractiveIconPlace(int x, int y, int iconSize);
	
	/// <summary>
	/// Unregisters the interactive icon place.
	/// </summary>
	/// <param name="x">The x coordinate.</param>
	/// <param name="y">The y coordinate.</param>
	/// <param name="timeToHide">Time to hide.</param>
	void UnregisterInteractiveIconPlace(int x, int y, float timeToHide);
	
	/// <summary>
	/// Unregisters all interactive icon places.
	/// </summary>
	/// <param name="timeToHide">Time to hide.</param>
	void UnregisterAllInteractiveIconPlaces(float timeToHide);
	
	/// <summary>
	/// Determines whether this instance can show rate this app.
	/// </summary>
	/// <returns><c>true</c> if this instance can show rate this app; otherwise, <c>false</c>.</returns>
    bool CanShowRateThisApp();
	
	/// <summary>
	/// Shows the rate this app.
	/// </summary>
	void ShowRateThisApp();
	
	/// <summary>
	/// Determines whether this instance functionality enable in review the specified functionality.
	/// </summary>
	/// <returns><c>true</c> if this instance functionality enable in review the specified functionality; otherwise, <c>false</c>.</returns>
	/// <param name="functionality">Functionality.</param>
	bool IsFunctionalityEnableInReview(PMFunctionality functionality);

	/// <summary>
	/// Determines whether this instance functionality enable the specified functionality.
	/// </summary>
	/// <returns><c>true</c> if this instance functionality enable the specified functionality; otherwise, <c>false</c>.</returns>
	/// <param name="functionality">Functionality.</param>
	bool IsFunctionalityEnable(PMFunctionality functionality);
	
	/// <summary>
	/// Opens the share panel.
	/// </summary>
	/// <param name="items">Items.</param>
	void OpenSharePanel(string[] items);
	
	/// <summary>
	/// Opens the share panel.
	/// </summary>
	/// <param name="items">Items.</param>
	/// <param name="mailTitle">Mail title.</param>
	void OpenSharePanel(string[] items, string mailTitle);
	
	/// <summary>
	/// Opens the share panel.
	/// </summary>
	/// <param name="items">Items.</param>
	/// <param name="position">Position.</param>
	void OpenSharePanel(string[] items, Vector2 position);
	
	/// <summary>
	/// Opens the share panel.
	/// </summary>
	/// <param name="items">Items.</param>
	/// <param name="mailTitle">Mail title.</param>
	/// <param name="position">Position.</param>
	void OpenSharePanel(string[] items, string mailTitle, Vector2 position);
	
	/// <summary>
	/// Changes the text in notification.
	/// </summary>
	/// <param name="text">Text.</param>
	void ChangeNotificationText(string text);
}
