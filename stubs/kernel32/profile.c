/* 代替品 (stand-in): Win32 KERNEL32 の GetPrivateProfileString と WritePrivateProfileString。
 * iTube.exe.config の dllmap が KERNEL32.DLL をこのライブラリへ向ける (Mono では文字列は UTF-8)。
 * ini ファイルの [セクション] と キー=値 の行を読み書きする。 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* 行 line が [section] ならセクション名 name と一致するかを返す (-1: セクション行ではない) */
static int section_is(const char *line, const char *name)
{
	const char *end;
	if (line[0] != '[' || (end = strchr(line, ']')) == NULL) return -1;
	return (size_t)(end - line - 1) == strlen(name) && strncasecmp(line + 1, name, strlen(name)) == 0;
}

/* 行 line が key=... なら値の位置を返す */
static const char *value_of(const char *line, const char *key)
{
	size_t n = strlen(key);
	if (strncasecmp(line, key, n) == 0 && line[n] == '=') return line + n + 1;
	return NULL;
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def,
	char *ret, unsigned int size, const char *file)
{
	char line[4096];
	const char *value = def ? def : "", *v;
	int in = 0;
	FILE *fp = fopen(file, "r");
	if (size == 0) return 0;
	while (fp && fgets(line, sizeof line, fp)) {
		int s;
		line[strcspn(line, "\r\n")] = '\0';
		if ((s = section_is(line, app)) >= 0) in = s;
		else if (in && (v = value_of(line, key)) != NULL) { value = v; break; }
	}
	strncpy(ret, value, size - 1);
	ret[size - 1] = '\0';
	if (fp) fclose(fp);
	return (unsigned int)strlen(ret);
}

unsigned int WritePrivateProfileString(const char *app, const char *key, const char *str, const char *file)
{
	char line[4096], tmp[4096];
	int in = 0, done = 0;
	FILE *fp = fopen(file, "r"), *out;
	snprintf(tmp, sizeof tmp, "%s.tmp", file);
	if ((out = fopen(tmp, "w")) == NULL) {
		if (fp) fclose(fp);
		return 0;
	}
	while (fp && fgets(line, sizeof line, fp)) {
		int s;
		line[strcspn(line, "\r\n")] = '\0';
		if ((s = section_is(line, app)) >= 0) {
			if (in && !done) { fprintf(out, "%s=%s\n", key, str); done = 1; }
			in = s;
		}
		else if (in && value_of(line, key) != NULL) {
			if (!done) fprintf(out, "%s=%s\n", key, str);
			done = 1;
			continue;
		}
		fprintf(out, "%s\n", line);
	}
	if (!done) {
		if (!in) fprintf(out, "[%s]\n", app);
		fprintf(out, "%s=%s\n", key, str);
	}
	if (fp) fclose(fp);
	fclose(out);
	return rename(tmp, file) == 0;
}
