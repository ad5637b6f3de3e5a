/*
 * String constants for help display commands: Page, Context, Index, Search and TOC.
 */
using System;

namespace RoboHelp
{
	public static class Commands
	{
		public const string DisplayPage		= "Page";
		public const string DisplayContext	= "Context";
		public const string DisplayIndex	= "Index";
		public const string DisplaySearch	= "Search";
		public const string DisplayTOC		= "TOC";
	}
}
