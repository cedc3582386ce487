-- 찬미가 예시 데이터: 1~859장 모두 한 줄씩 있고(목차가 장 번호로 제목을 찾는다), 몇 장에만 이
-- 프로젝트를 위해 쓴 가사가 있다. 나머지 장은 만들어 넣은 예시 제목과 가사다.
.open --new 찬미가.hdb
CREATE TABLE hymnal(chapter INTEGER, title TEXT, htext TEXT);
WITH RECURSIVE n(x) AS (SELECT 1 UNION ALL SELECT x + 1 FROM n WHERE x < 859)
INSERT INTO hymnal SELECT x, '예시 찬미 ' || x, '예시 가사 ' || x || '장 1절<br>예시 가사 ' || x || '장 2절' FROM n;
UPDATE hymnal SET title = '아침의 빛', htext = '아침 빛이 창에 들어와<br>새 날을 알리네<br><br>빛 속에서 노래하며<br>감사로 시작하네' WHERE chapter = 1;
UPDATE hymnal SET title = '고요한 저녁', htext = '저녁 바람 고요하고<br>평화가 내려오네<br><br>하루를 마치며<br>감사의 노래 부르네' WHERE chapter = 12;
UPDATE hymnal SET title = '은혜의 강', htext = '은혜의 강 흘러와<br>메마른 땅 적시네<br><br>은혜가 넘치는 곳<br>평화가 머무네' WHERE chapter = 300;
UPDATE hymnal SET title = '감사의 길', htext = '걸어온 길 돌아보며<br>감사를 드리네' WHERE chapter = 800;
