/* Stand-in for the Windows CE shell library coredll.dll (FindWindow, ShowWindow, EnableWindow),
 * which the panel calls to hide the CE taskbar. There is no taskbar here: FindWindow finds none
 * and the other two do nothing. Built into libcoredll.so beside the program, where Mono finds it. */

int FindWindow(const void *lpClassName, const void *lpWindowName)
{
	return 0;
}

int ShowWindow(int hwnd, int nCmdShow)
{
	return 0;
}

int EnableWindow(int hwnd, int enabled)
{
	return 0;
}
