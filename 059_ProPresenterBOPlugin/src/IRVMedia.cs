/*
 * Contract for a media item: a Guid identity plus string metadata, with even Length and Date held
 * as strings.
 */
using System;

namespace ProPresenter.BO.Plugin
{
	public interface IRVMedia
	{
		Guid MediaID { get; set; }

		string FileName { get; set; }

		string FilePath { get; set; }

		string Length { get; set; }

		string Type { get; set; }

		string Codec { get; set; }

		string Play { get; set; }

		string Mode { get; set; }

		string Manufacture { get; set; }

		string Date { get; set; }

		string Artist { get; set; }
	}
}
