/*
 * Settings holder whose constructor fills in every default: empty username and password, each
 * Min/Max interval pair set to 1 and 5, and three strings taken from Module1.SERT. Nothing here
 * checks values assigned later.
 */
using Obsalin.Shared;

namespace Obsalin
{
	public class AppSettings
	{
		public string PhoneFormat { get; set; }

		public string FilterPhoneInitial { get; set; }

		public string Username { get; set; }

		public string Password { get; set; }

		public bool IsSaveOnlyHasPhone { get; set; }

		public int IntervalListMin { get; set; }

		public int IntervalListMax { get; set; }

		public int IntervalNextPageMin { get; set; }

		public int IntervalNextPageMax { get; set; }

		public int IntervalDetailMin { get; set; }

		public int IntervalDetailMax { get; set; }

		public string FilterUrls { get; set; }

		/// <summary>
		/// Nothing enforces Min not exceeding Max; these defaults simply start with 1 and 5.
		/// </summary>
		public AppSettings()
		{
			Username = "";
			Password = "";
			// PhoneFormat and FilterPhoneInitial both take whatever Module1.SERT returns for its
			// arguments.
			PhoneFormat = Module1.SERT("", 797043169);
			FilterPhoneInitial = Module1.SERT("", 334680050);
			IsSaveOnlyHasPhone = false;
			// List, next-page and detail intervals all share the same defaults, 1 and 5.
			IntervalListMin = 1;
			IntervalListMax = 5;
			IntervalNextPageMin = 1;
			IntervalNextPageMax = 5;
			IntervalDetailMin = 1;
			IntervalDetailMax = 5;
			FilterUrls = Module1.SERT("῀ῃ῏ᾌῌῐᾏῆῃῖῃᾌῌῇῖ῞῁ῐΉῖῇ῍ᾌ῁῍῏῞ῆ῍ῗ῀῎ῇ῁῎Ή῁Έᾌῌῇῖ῞ῄῃ῁ῇ῀῍῍Έᾌῌῇῖ῞ῄ῁\u1FC5ᾏῃῒΉᾌῇῚῒ῍ῌῇῃᾌ῁῍῏῞\u1FC5῍῍\u1FC5῎ῇᾏῃῌῃ῎ΊῖΉ῁ῑᾌ῁῍῏῞\u1FC5῍῍\u1FC5῎ῇῃῆῑῇῐ\u1FD4Ή῁ῇῑᾌ῁῍῏῞\u1FC5῍῍\u1FC5῎ῇῑΊῌῆΉ῁ῃῖΉ῍ῌᾌ῁῍῏῞\u1FC5῍῍\u1FC5῎ῇῗῑῇῐ῁῍ῌῖῇῌῖᾌ῁῍῏῞\u1FC5ῑῖῃῖΉ῁ᾌ῁῍῏῞῏\u1FC5Ήῆᾌ῁῍῏῞ῖΉΈῖ῍Έᾌ῁῍῏῞ῖῐῃ῁ΈΉῌ\u1FC5ᾌ῍῎Ὶᾏῑῖᾌ῁῍῏῞\u1FD5ῘῐΈῖᾌ῁῍῏῞\u1FC5῍ᾌῇῐ῍ᾏῃῆ\u1FD4ῇῐῖΉῑΉῌ\u1FC5ᾌ῁῍῏῞\u1FC5῍ᾌῇῐ῍ᾏῃῆ\u1FD4ῇῐῖΉῑΉῌ\u1FC5ᾌ῁῍῏ᾍῇῃ῁ῖῐ῎ᾌ\u1FC5῍῞Ήᾌ῀ῌ\u1FC5ῒῐ῏ᾌ῁῍῏῞῀῍ῌ\u1FC5ῃ῁ῃ῏ῑᾌ῁῍῏῞ῑῖῃῖΉ῁ᾌῇῃ῀Ήῆῑᾌ῁῍῏", 292036514);
		}
	}
}
