-- 새찬송가 예시 데이터: 1~837장 모두 한 줄씩 있으며 646~700장은 빈 장이다. 몇 장에만 이
-- 프로젝트를 위해 쓴 가사가 있고 나머지는 만들어 넣은 예시 제목과 가사다.
.open --new 새찬송가.hdb
CREATE TABLE hymnal(chapter INTEGER, title TEXT, htext TEXT);
WITH RECURSIVE n(x) AS (SELECT 1 UNION ALL SELECT x + 1 FROM n WHERE x < 837)
INSERT INTO hymnal SELECT x, '예시 찬송 ' || x, '예시 가사 ' || x || '장 1절<br>예시 가사 ' || x || '장 2절' FROM n;
UPDATE hymnal SET title = '', htext = '' WHERE chapter BETWEEN 646 AND 700;
UPDATE hymnal SET title = '새 노래', htext = '새 노래로 부르세<br>기쁨이 넘치네<br><br>새 아침의 빛 아래<br>함께 노래하세' WHERE chapter = 1;
UPDATE hymnal SET title = '평화의 노래', htext = '평화의 노래 부르며<br>손을 잡고 걷네<br><br>평화가 강같이<br>마을에 흐르네' WHERE chapter = 7;
UPDATE hymnal SET title = '들꽃', htext = '들에 핀 꽃 하나도<br>은혜로 피었네' WHERE chapter = 410;
UPDATE hymnal SET title = '교독 예시', htext = '인도자: 예시 교독 첫 줄<br>회중: 예시 교독 둘째 줄' WHERE chapter = 701;
