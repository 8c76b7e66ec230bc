/*
 * Polls an RSS feed every ten seconds and raises ResourceChanged when the parsed items differ from
 * the previous fetch. A dispatched periodic timer calls CheckForUpdates, which moves _state from
 * Ready to Waiting under _stateLock and queues the download and parse on a shared worker pool. The
 * queued job puts the state back to Ready. StopMonitoring sets Stopped, so no later check starts
 * and a job that finishes afterwards reports nothing. The constructor runs one check at once,
 * before starting the timer.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using ProPresenter.DO.RSS;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Controller.Monitors;

public class RSSMonitor : MonitorBase
{
	private readonly IPeriodicTimer        _updateTimer;
	private readonly IRestClientFactory    _restClientFactory;
	private readonly Lock                  _stateLock = new Lock();
	private          string[]              _lastContent = [];
	/// <summary>
	/// Starts as Ready, the enum's first value; only Ready lets a new check begin, so at most one
	/// fetch is in flight.
	/// </summary>
	private volatile RequestState          _state;

	private static readonly TimeSlice UpdateDelay = TimeSlice.FromSeconds(10);

	public override MonitorType MonitorType => MonitorType.RSSFeed;
	public string               Url         { get; }
	
	public RssFeedContentMode   ContentMode { get; }

	public RSSMonitor(ITimerFactory timerFactory, IRestClientFactory restClientFactory, string url, RssFeedContentMode contentMode)
	{
		Url            = url;
		ContentMode    = contentMode;
		_restClientFactory = restClientFactory;
		_updateTimer       = timerFactory.CreatePeriodicDispatched(UpdateDelay, CheckForUpdates);
		
		CheckForUpdates();
		_updateTimer.Start();
	}
	
	public override void StopMonitoring()
	{
		_updateTimer.Stop();
		
		using (_stateLock.EnterScope())
		{
			_state = RequestState.Stopped;
		}
	}

	private void CheckForUpdates()
	{
		using (_stateLock.EnterScope())
		{
			// A tick that lands while a fetch is still Waiting, or after Stopped, is skipped
			// rather than queued.
			if (_state != RequestState.Ready)
				return;
			
			_state = RequestState.Waiting;
		}
		
		SharedWorkerPool.Queue.AddJob(() =>
		{
			try
			{
				RSSFeed rssFeed = RssFeedUtility.LoadFeed(Url, _restClientFactory);

				// With no feed, only a Waiting state returns to Ready, so a stop made during the
				// fetch is kept.
				if (rssFeed is null)
				{
					using (_stateLock.EnterScope())
					{
						if (_state == RequestState.Waiting)
						{
							_state = RequestState.Ready;	
						}
					}
						
					return;
				}
				
				string[] parsed   = RssFeedUtility.ParseFeed(rssFeed, ContentMode);

				using (_stateLock.EnterScope())
				{
					// When monitoring was stopped during the fetch, the result is dropped and no
					// event fires.
					if (_state == RequestState.Stopped)
					{
						return;
					}
					
					// On the first fetch _lastContent is empty, so any non-empty result raises the
					// event; an unchanged feed raises nothing. The event is raised while the lock
					// is held.
					if (!_lastContent.ContentsMatchExactly(parsed))
					{
						OnResourceChanged();
					}

					_lastContent = parsed;
					_state = RequestState.Ready;
				}
			}
			catch (Exception ex)
			{
				// As with a missing feed, an error only puts a Waiting state back to Ready, so the
				// next tick retries.
				using (_stateLock.EnterScope())
				{
					if (_state == RequestState.Waiting)
					{
						_state = RequestState.Ready;	
					}
				}
				Log.Error(ex);
			}
		}, $"RSS Update Check [{Url}]", JobPriority.Medium);
	}

	private enum RequestState
	{
		Ready,
		Waiting,
		Stopped,
	}
}
