/* Stand-in for the phone's native bridge, the library NativeBridge imports as "javabridge":
   each entry point the game calls prints which call it made. */
#include <stdio.h>

static void say(const char *call)
{
	printf("javabridge: %s\n", call);
	fflush(stdout);
}

void _postToFB(void) { say("post to Facebook"); }
void _sendMail(void) { say("send mail"); }
void _getCoupon(void) { say("get coupon"); }
