/*
 * Plain data shapes for a home feed and an issue record. A feed holds two lists of entries. Each
 * entry carries a template name, a title, a feed id, a revision, a view status and a nested data
 * object.
 */
using System;
using System.Collections.Generic;

namespace com.elvatec.android.Activities.NewHome.Banner
{
    public class FeedDto
    {
        public List<BannerDto> Banners { get; set; }
        /// <summary>
        /// Typed as BannerDto, the same shape as Banners, not CardDto.
        /// </summary>
        public List<BannerDto> Cards { get; set; }
    }
    public class BannerDto
    {
        public string Template { get; set; }
        public string Title { get; set; }
        public BannerDataDto Data { get; set; }
        public int FeedId { get; set; }
        public int Revision { get; set; }
        public ViewStatuses ViewStatus { get; set; }
    }

    public class BannerDataDto
    {
        public string Image { get; set; }
        public string Link { get; set; }
        public string Position { get; set; }
        public string Path { get; set; }
    }
    public class CardDto
    {
        public string Template { get; set; }
        public CardDataDto Data { get; set; }
        public int FeedId { get; set; }
        public int Revision { get; set; }
        public ViewStatuses ViewStatus { get; set; }
    }

    public class CardDataDto
    {
        public string ImagePath { get; set; }
    }

    public class IssueDto
    {
        public string CreatedOn { get; set; }
        /// <summary>
        /// Stored as a 64-bit number, the same type IdCardDto uses for its IBO number.
        /// </summary>
        public long Ibo { get; set; }
        public int IssueId { get; set; }
        public string Type { get; set; }
        public string IssueMessage { get; set; }
    }
}
