/*
 * Holds descriptive data about one update (identifiers, revision, status, type, text fields,
 * category and classification ids) in plain get/set properties. There is no validation and there
 * are no defaults, so every reference-typed value is null until it is set.
 */
using System.Collections.Generic;

namespace Utility.Model
{
    public class MetadataInfoModel
    {
		string updateGuid;
		int revisionNumber;
		string updateStatus;
		string updateType;
		string title;
		string description;
		string moreInfoUrl;
		string kbArticleId;
		/// <summary>
		/// Nothing here creates this list, so it stays null until a caller assigns one, and a
		/// caller must do that before adding to it.
		/// </summary>
		List<string> categoryGuid;
		/// <summary>
		/// Kept as a string, so this class does no date parsing or format checking.
		/// </summary>
		string publishedDate;
		string classificationGUID;

		public string UpdateGuid
		{
			get { return updateGuid; }
			set { updateGuid = value; }
		}
		public int RevisionNumber
		{
			get { return revisionNumber; }
			set { revisionNumber = value; }
		}
		public string UpdateStatus
		{
			get { return updateStatus; }
			set { updateStatus = value; }
		}
		public string UpdateType
		{
			get { return updateType; }
			set { updateType = value; }
		}
		public string Title
		{
			get { return title; }
			set { title = value; }
		}
		public string Description
		{
			get { return description; }
			set { description = value; }
		}
		public string MoreInfoUrl
		{
			get { return moreInfoUrl; }
			set { moreInfoUrl = value; }
		}
		public string KbArticleId
		{
			get { return kbArticleId; }
			set { kbArticleId = value; }
		}
		public List<string> CategoryGuid
		{
			get { return categoryGuid; }
			set { categoryGuid = value; }
		}
		public string PublishedDate
		{
			get { return publishedDate; }
			set { publishedDate = value; }
		}
		public string ClassificationGUID
		{
			get { return classificationGUID; }
			set { classificationGUID = value; }
		}
	}
}
