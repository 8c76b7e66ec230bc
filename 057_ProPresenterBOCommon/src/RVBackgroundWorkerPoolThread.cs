/*
 * Runs queued work on one BackgroundWorker, one action per run: Poke, and every completion, start
 * the worker when it is idle and workAvailable returns true. Each run pulls an action from getWork
 * and runs it, then completion raises OnWorkerComplete and checks again.
 */
using System;
using System.ComponentModel;

namespace ProPresenter.BO.Common
{
  class RVBackgroundWorkerPoolThread
  {        
    public event RunWorkerCompletedEventHandler OnWorkerComplete;

    BackgroundWorker _worker;
    Func<Action> _getWork;
    Func<bool> _workAvailable;

    public RVBackgroundWorkerPoolThread(Func<Action> getWork, Func<bool> workAvailable)
    {
      _getWork = getWork;
      _workAvailable = workAvailable;

      _worker = new BackgroundWorker();
      _worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
      _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
    }

    
    public bool IsBusy
    {
      get
      {
        return _worker.IsBusy;
      }
    }

    public void Poke()
    {
      Restart();
    }
    private void Worker_DoWork(object sender, DoWorkEventArgs e)
    {
      // A null action means nothing runs, but the run still completes and triggers another check.
      var workToDo = _getWork.Invoke();
      if (workToDo != null)
        workToDo.Invoke();
    }

    private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (OnWorkerComplete != null)
        OnWorkerComplete(sender, e);

      Restart();
    }

    private void Restart()
    {
      // The lock is static, so the idle check and the start are serialized across every instance.
      lock (_lockObject)
      {
        if (!_worker.IsBusy && _workAvailable.Invoke())
          _worker.RunWorkerAsync();
      }
    }

    private static volatile object _lockObject = new object();
  }
}
