using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pro.Common.Downloads {
    public interface IDownloadProcessFactory {
        // With `overwrite` false an existing destination is kept and the file is saved beside it.
        IDownloadProcess Create(bool overwrite);

        DownloadProcess CreateProcess(string url, string destination, Func<IEnumerable<KeyValuePair<string, IEnumerable<string>>>, Task<bool>>? isDuplicate);
    }
}
